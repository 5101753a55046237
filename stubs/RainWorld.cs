// A plain stand-in for Rain World, BepInEx and Unity, which host the mod: only what the mod uses.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Game = RainWorldGame;
using Leaser = RoomCamera.SpriteLeaser;

namespace BepInEx
{
    /// <summary>
    /// The constructor ignores guid, name and version, whereas BepInEx reads them from this
    /// attribute to identify the plugin.
    /// </summary>
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    // Loads the plugin as BepInEx does, then enables it as Unity does.
    public class BaseUnityPlugin { public BaseUnityPlugin() { GetType().GetMethod("OnEnable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null); } }
}
namespace UnityEngine
{
    /// <summary>
    /// This Vector2 has no fields, unlike Unity's, which has x and y.
    /// </summary>
    public struct Vector2 { }
    /// <summary>
    /// Unity's Color also has an alpha field a and prints all four values as RGBA, while this stub
    /// prints only three values, to two decimals.
    /// </summary>
    public struct Color { public float r, g, b; public override string ToString() { return $"({r:F2}, {g:F2}, {b:F2})"; } }
    public static class Mathf { public static float Sin(float f) { return (float)Math.Sin(f); } }
}
namespace RWCustom
{
    public static class Custom { public static RainWorld rainWorld; }
}
namespace Expedition
{
    public static class ExpeditionGame { public static Eggspedition egg; }
    public class Eggspedition
    {
        public Game rwGame;
        public int counter;
        public Eggspedition(Game game) { rwGame = game; }
        public void Update() { counter++; }
    }
}
namespace MoreSlugcats
{
    public static class MoreSlugcatsEnums { public enum SlugcatStatsName { White, Rivulet, Artificer, Saint } }
}
namespace On
{
    public static class RainWorldGame
    {
        public delegate void orig_Update(Game self);
        public static Action<orig_Update, Game> Update;
    }
    public static class RoomCamera
    {
        public static class SpriteLeaser
        {
            public delegate void orig_rbUpdate(Leaser self, float timeStacker);
            public delegate void orig_Update(Leaser self, float timeStacker, global::RoomCamera rCam, Vector2 camPos);
            public static Action<orig_rbUpdate, Leaser, float> rbUpdate;
            public static Action<orig_Update, Leaser, float, global::RoomCamera, Vector2> Update;
        }
    }
}
public static class ModManager { public static bool MSC, Expedition; }
public class RainWorld
{
    public bool ExpeditionMode;
    public Dictionary<string, FShader> Shaders = new Dictionary<string, FShader> { ["MenuTextCustom"] = new FShader() };
    public RainWorld() { RWCustom.Custom.rainWorld = this; }
}
public class RainWorldGame
{
    public RainWorld rainWorld = new RainWorld();
    public object session = new object();
    public void Update() { On.RainWorldGame.Update?.Invoke(self => { }, this); }
}
public class RoomCamera
{
    public class SpriteLeaser
    {
        public object drawableObject;
        public FSprite[] sprites = new FSprite[16];
        public void Update(float timeStacker, RoomCamera rCam, Vector2 camPos) { On.RoomCamera.SpriteLeaser.Update?.Invoke((s, t, r, c) => { }, this, timeStacker, rCam, camPos); }
        public void rbUpdate(float timeStacker) { On.RoomCamera.SpriteLeaser.rbUpdate?.Invoke((s, t) => { }, this, timeStacker); }
    }
}
public class FShader { }
public struct FSprite { public Color color; public FShader shader; }
// The stand-in hands hue, saturation and lightness on as r, g, b, unconverted.
public struct HSLColor { public Color rgb; public HSLColor(float h, float s, float l) { rgb = new Color { r = h, g = s, b = l }; } }
public class Player { public MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName SlugCatClass; }
public class PlayerGraphics
{
    public object owner;
    public Gills gills = new Gills();
    public class Gills { public int numberOfSprites; }
}
public class CreatureTemplate { public Type type; public enum Type { PinkLizard, CyanLizard } }
public class Lizard { public CreatureTemplate Template = new CreatureTemplate(); public Color effectColor; }
public class LizardGraphics { public Lizard lizard; }
