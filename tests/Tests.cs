#:package xunit.v3@3.2.2
#:project ../src/RainbowAura/RainbowAura/RainbowAura.csproj
using Xunit;

public class RainbowAuraTests
{
    static RainbowAuraTests() { new RainbowAura.RainbowAura(); }

    static FSprite[] Draw(object drawable, bool expedition = false)
    {
        var game = new RainWorldGame { rainWorld = { ExpeditionMode = ModManager.Expedition = expedition } };
        game.Update(); game.Update();
        var leaser = new RoomCamera.SpriteLeaser { drawableObject = drawable };
        leaser.Update(0f, null, default);
        return leaser.sprites;
    }

    [Fact]
    public void RivuletTurnsRainbowButNotItsFace()
    {
        // MSC is static, so it stays true for every test that runs after this one.
        ModManager.MSC = true;
        var sprites = Draw(new PlayerGraphics { owner = new Player { SlugCatClass = MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Rivulet }, gills = { numberOfSprites = 2 } });
        Assert.Equal(new HSLColor(UnityEngine.Mathf.Sin(2 / 20f), 1f, 0.75f).rgb, sprites[14].color);
        // Sprite 9, the face, must be the first sprite left without a shader.
        Assert.Equal(9, Array.FindIndex(sprites, s => s.shader == null));
    }

    [Fact]
    public void CyanLizardTurnsRainbow()
    {
        var lizard = new Lizard { Template = { type = CreatureTemplate.Type.CyanLizard } };
        Draw(new LizardGraphics { lizard = lizard });
        Assert.NotEqual(default, lizard.effectColor);
    }

    [Fact]
    public void ExpeditionModeLeavesSlugcatsAlone()
    {
        // A PlayerGraphics with no owner, drawn in expedition mode, must leave sprite 0 without a
        // shader.
        Assert.Null(Draw(new PlayerGraphics(), true)[0].shader);
    }
}
