#:project ../src/RainbowAura/RainbowAura/RainbowAura.csproj
// Plays BepInEx and Rain World: loads the mod, then runs a game and draws a slugcat for five frames.
new RainbowAura.RainbowAura();
// The null camera and default position only satisfy the signature, since the stub ignores both.
var game = new RainWorldGame();
var leaser = new RoomCamera.SpriteLeaser { drawableObject = new PlayerGraphics { owner = new Player() } };
for (int frame = 1; frame <= 5; frame++)
{
    game.Update();
    leaser.Update(0f, null, default);
    Console.WriteLine($"frame {frame}: body {leaser.sprites[0].color}, face {leaser.sprites[9].color}");
}
