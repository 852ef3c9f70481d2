/*
 * Before the clan finance model computes a clan's income, grants trade skill experience to the
 * clan leader and to caravan leaders, based on each active caravan's trade gold above 10000; the
 * prefix returns void, so the original income calculation still runs afterwards.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.CharacterDevelopment.Managers;
using TaleWorlds.CampaignSystem.SandBox.GameComponents;
namespace CaravansGiveTradeXp
{
    [HarmonyPatch(typeof(DefaultClanFinanceModel))]
    [HarmonyPatch("CalculateClanIncome")]
    class CaravansGiveTradeXpPatch
    {
        static void Prefix(Clan clan, ref ExplainedNumber goldChange, bool applyWithdrawals = false)
        {
            foreach (MobileParty mobileParty in clan.Parties)
            {
                if (mobileParty.IsActive && mobileParty.IsCaravan)
                {
                    // Integer division truncates; for example, 15000 trade gold gives (15000 -
                    // 10000) / 10 = 500 experience, while anything at or below 10009 gives zero or
                    // less and is skipped.
                    int tradeXp = (mobileParty.PartyTradeGold - 10000) / 10;
                    // XP is granted only on calls where applyWithdrawals is true.
                    if (tradeXp > 0 && applyWithdrawals)
                    {
                        SkillLevelingManager.OnTradeProfitMade(clan.Leader, tradeXp, false);
                        if(mobileParty.LeaderHero != null)
                        {
                            // The caravan's own leader gets half, truncated; for example, 500
                            // gives 250.
                            SkillLevelingManager.OnTradeProfitMade(mobileParty.LeaderHero, tradeXp/2, false);
                        }
                    }
                }
            }
        }
    }
}
