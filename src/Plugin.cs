/*
 * Registers the PlantShroom tribe when the class is first used, then defers setup to
 * AttackForShroom on Awake; findTexture loads a PNG through TextureHelper.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;
using UnityEngine;

namespace VelvoTro
{
    [BepInPlugin("welranor.inscryption.VelvoTro", "VelvoTro", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        public static Tribe PlantShroom = TribeManager.Add("welranor.inscryption.VelvoTro", "PlantShroom");

        public static Texture2D findTexture(string name)
        {
            // Callers pass a bare name, and ".png" is appended here.
            return TextureHelper.GetImageAsTexture(name + ".png");
        }

        public void Awake()
        {
            AttackForShroom.InitStatIconAndAbility();
        }
    }
}
