/*
 * On module load, applies every Harmony patch in this assembly, and shows any exception from
 * patching in a message box instead of letting it escape.
 */
using System;
using TaleWorlds.MountAndBlade;
using HarmonyLib;
using System.Windows.Forms;
namespace CaravansGiveTradeXp
{
    class CaravansGiveTradeXpSubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            try
            {
                new Harmony("com.modmaker.caravansgivetradexp.caravansgivetradexppatch").PatchAll();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
    }
}
