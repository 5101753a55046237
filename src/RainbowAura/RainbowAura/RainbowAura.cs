/*
 * Tints player sprites and cyan lizard effect colours with a hue that cycles over time, driven by
 * the Expedition egg counter. Hooks registered on enable keep an Eggspedition bound to the running
 * game and advance it each game update outside Expedition mode. Each sprite-leaser update then
 * calls rbUpdate, which recolours matching sprites and switches them to a named shader.
 */
using System;
using BepInEx;
using RWCustom;
using UnityEngine;

namespace RainbowAura
{
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class RainbowAura : BaseUnityPlugin
    {

        public const string PLUGIN_GUID = "altevo.rainbow_aura";
        public const string PLUGIN_NAME = "Rainbow Aura";
        public const string PLUGIN_VERSION = "1.0.0";
        void OnEnable()
        {
            On.RainWorldGame.Update += GameUpdateHook;
            On.RoomCamera.SpriteLeaser.rbUpdate += rbUpdateHook;
            On.RoomCamera.SpriteLeaser.Update += SLUpdateHook;
        }
        /// <summary>
        /// Runs the original update first, then rebuilds the egg when none exists or it belongs to
        /// another game; a new egg is updated once and the method returns, so it is not updated
        /// twice in that call.
        /// </summary>
        void GameUpdateHook(On.RainWorldGame.orig_Update orig, RainWorldGame self)
        {
            orig.Invoke(self);
            if (Expedition.ExpeditionGame.egg == null || Expedition.ExpeditionGame.egg.rwGame != self)
            {
                Expedition.ExpeditionGame.egg = new Expedition.Eggspedition(self);
                Expedition.ExpeditionGame.egg.Update();
                return;
            }
            if (self.session != null && !self.rainWorld.ExpeditionMode)
            {
                Expedition.ExpeditionGame.egg.Update();
            }
        }
        void rbUpdateHook(On.RoomCamera.SpriteLeaser.orig_rbUpdate orig, RoomCamera.SpriteLeaser self, float timeStacker)
        {
            if (self.drawableObject is PlayerGraphics p)
            {
                for (int i = 0; i < self.sprites.Length; i++)
                {
                    // Sprites 0 to 8 are always tinted; with MSC, Rivulet also gets 12 through 12
                    // plus its gill sprite count inclusive, and Artificer and Saint get sprite 12.
                    if (i < 9 || (ModManager.MSC && (p.owner as Player).SlugCatClass == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Rivulet && i >= 12 && i <= 12 + p.gills.numberOfSprites) || (ModManager.MSC && (p.owner as Player).SlugCatClass == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Artificer && i == 12) || (ModManager.MSC && (p.owner as Player).SlugCatClass == MoreSlugcats.MoreSlugcatsEnums.SlugcatStatsName.Saint && i == 12))
                    {
                        // The hue input sin(counter / 20) swings between -1 and 1 with a period of
                        // about 126 counts; counter 0 gives 0.
                        self.sprites[i].color = new HSLColor(Mathf.Sin(Expedition.ExpeditionGame.egg.counter / 20f), 1f, 0.75f).rgb;
                        // Assigns the shader only when it differs from the current one.
                        if (self.sprites[i].shader != RWCustom.Custom.rainWorld.Shaders["MenuTextCustom"])
                        {
                            self.sprites[i].shader = RWCustom.Custom.rainWorld.Shaders["MenuTextCustom"];
                        }
                    }
                }
            }
            if (self.drawableObject is LizardGraphics l && l.lizard.Template.type == CreatureTemplate.Type.CyanLizard)
            {
                l.lizard.effectColor = new HSLColor(Mathf.Sin(Expedition.ExpeditionGame.egg.counter / 20f), 1f, 0.75f).rgb;
            }
        }
        void SLUpdateHook(On.RoomCamera.SpriteLeaser.orig_Update orig, RoomCamera.SpriteLeaser self, float timeStacker, RoomCamera rCam, UnityEngine.Vector2 camPos)
        {
            orig.Invoke(self, timeStacker, rCam, camPos);
            // The egg null check matters because rbUpdate reads egg.counter.
            if (!ModManager.Expedition || !Custom.rainWorld.ExpeditionMode)
            {
                if (Expedition.ExpeditionGame.egg != null)
                {
                    self.rbUpdate(timeStacker);
                }
            }
        }
    }
}
