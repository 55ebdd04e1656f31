// Stand-in for Unity, BepInEx, the game and its modding API.
using System;
using DiskCardGame;
using UnityEngine;

namespace UnityEngine
{
    /// <summary>
    /// In this stub this is only a reference null check, while Unity's bool conversion also gives
    /// false for a destroyed object.
    /// </summary>
    public class MonoBehaviour { public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null; }
    public class ScriptableObject { public static T CreateInstance<T>() where T : new() => new T(); }
    public class Texture2D { public byte[] bytes; }
    public class Sprite { }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin : MonoBehaviour { }
}

namespace Pixelplacement { public class Singleton<T> { public static T Instance; } }

namespace GBC { }

namespace DiskCardGame
{
    public enum Tribe { None }
    public enum SpecialStatIcon { }
    public class PlayableCard : MonoBehaviour { public CardInfo Info; public bool OpponentCard; }
    public class CardSlot { public PlayableCard Card; }
    public class CardInfo { public Tribe tribe; public bool IsOfTribe(Tribe other) => tribe == other; }
    public class BoardManager
    {
        public CardSlot[] playerSlots, opponentSlots;
        public CardSlot[] GetSlots(bool getPlayerSlots) => getPlayerSlots ? playerSlots : opponentSlots;
    }
    public abstract class VariableStatBehaviour : MonoBehaviour
    {
        public PlayableCard PlayableCard;
        public abstract SpecialStatIcon IconType { get; }
        public abstract int[] GetStatValues();
    }
    public class StatIconInfo : ScriptableObject
    {
        public bool appliesToAttack, appliesToHealth;
        public string rulebookName, rulebookDescription;
        public Texture2D iconGraphic;
        public Sprite pixelIconGraphic;
    }
}

namespace InscryptionAPI.Card
{
    public class TribeManager { public static Tribe Add(string guid, string name) => (Tribe)(guid + name).GetHashCode(); }
    public class StatIconManager
    {
        public class FullStatIcon { public SpecialStatIcon Id; }
        public static FullStatIcon Add(string guid, StatIconInfo info, Type behaviour) => new FullStatIcon { Id = (SpecialStatIcon)(guid + info.rulebookName).GetHashCode() };
    }
    public class SpecialTriggeredAbilityManager
    {
        public class FullSpecialTriggeredAbility { public int Id; }
        public static FullSpecialTriggeredAbility Add(string guid, string name, Type behaviour) => new FullSpecialTriggeredAbility { Id = (guid + name).GetHashCode() };
    }
}

namespace InscryptionAPI.Helpers
{
    public class TextureHelper
    {
        public static Texture2D GetImageAsTexture(string path) => new Texture2D { bytes = System.IO.File.ReadAllBytes(AppContext.BaseDirectory + path) };
        /// <summary>
        /// This stub ignores the texture and returns an empty Sprite, unlike the modding API, which
        /// builds the sprite from the texture.
        /// </summary>
        public static Sprite ConvertTexture(Texture2D texture) => new Sprite();
    }
}
