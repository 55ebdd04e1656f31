/*
 * Gives a card an attack value equal to the number of mushroom-tribe cards on its owner's side of
 * the board. InitStatIconAndAbility registers the stat icon and a special ability for this same
 * type and stores both handles in static fields, so it must run before IconType is read.
 */
using System;
using System.Linq;
using UnityEngine;
using DiskCardGame;
using Pixelplacement;
using GBC;
using InscryptionAPI.Card;
using InscryptionAPI.Helpers;

namespace VelvoTro
{
    public class AttackForShroom : VariableStatBehaviour
    {

        public override SpecialStatIcon IconType
        {
            get
            {
                return FullStatIcon.Id;
            }
        }

        public override int[] GetStatValues()
        {
            // Counts only filled slots on the owner's side whose card is of the PlantShroom tribe,
            // so two mushrooms beside one other card give 2.
            int mushroomCount = (from cardSlot in Singleton<BoardManager>.Instance.GetSlots(!PlayableCard.OpponentCard)
                           where cardSlot.Card
                           select cardSlot).Where(cardSlot => cardSlot.Card.Info.IsOfTribe(Plugin.PlantShroom)).Count();
            // The first entry sets attack; the second adds nothing to health, since the icon
            // applies only to attack.
            return new int[]{mushroomCount, 0};
        }

        public static SpecialTriggeredAbilityManager.FullSpecialTriggeredAbility FullSpecial;

        public static StatIconManager.FullStatIcon FullStatIcon;

        public static StatIconManager.FullStatIcon InitStatIconAndAbility()
        {
            StatIconInfo statIconInfo = ScriptableObject.CreateInstance<StatIconInfo>();
            statIconInfo.appliesToAttack = true;
            statIconInfo.appliesToHealth = false;
            statIconInfo.rulebookName = "Shrooms";
            statIconInfo.rulebookDescription = "The value represented with this sigil will be equal to the number of mushrooms that the owner has on their side of the table.";
            statIconInfo.iconGraphic = Plugin.findTexture("Shrooms");
            statIconInfo.pixelIconGraphic = TextureHelper.ConvertTexture(Plugin.findTexture("Shrooms-p"));

            FullStatIcon = StatIconManager.Add("welranor.inscryption.VelvoTro", statIconInfo, typeof(AttackForShroom));

            // Reuses the rulebook name as the ability's name.
            FullSpecial = SpecialTriggeredAbilityManager.Add("welranor.inscryption.VelvoTro", statIconInfo.rulebookName, typeof(AttackForShroom));

            return FullStatIcon;
        }
    }
}
