// Does the game's part: loads the mod, then runs a clan's income.
using System;
using System.Linq;
using System.Reflection;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents;
namespace CaravansGiveTradeXp
{
    public static class Program
    {
        /// <summary>
        /// Runs before Program is first used, so the mod's load step has run before any income is
        /// computed.
        /// </summary>
        static Program()
        {
            Type type = Type.GetType("CaravansGiveTradeXp.CaravansGiveTradeXpSubModule, CaravansGiveTradeXp");
            // OnSubModuleLoad is protected, so it is found with NonPublic and invoked on a new
            // instance.
            type.GetMethod("OnSubModuleLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
        }

        internal static Clan Income(bool applyWithdrawals, params MobileParty[] parties)
        {
            // A fresh leader starts at 0 XP, so any XP it holds afterwards came from this one run.
            Clan clan = new Clan { Leader = new Hero(), Parties = parties };
            // The computed gold change is not read; only the XP left on the heroes is returned.
            ExplainedNumber goldChange = default;
            new DefaultClanFinanceModel().CalculateClanIncome(clan, ref goldChange, applyWithdrawals);
            return clan;
        }

        public static void Main(string[] args)
        {
            // Each argument is one caravan's gold, so "15010 10009" builds two active caravans; a
            // non-numeric argument makes int.Parse throw.
            Clan clan = Income(true, args.Select(gold => new MobileParty { IsActive = true, IsCaravan = true, PartyTradeGold = int.Parse(gold), LeaderHero = new Hero() }).ToArray());
            Console.WriteLine($"clan leader {clan.Leader.TradeXp}, caravan leaders {string.Join(" ", clan.Parties.Select(party => party.LeaderHero.TradeXp))}");
        }
    }
}
