/*
 * Checks with xUnit that computing a clan's income through Program.Income gives Trade experience
 * to the clan leader and to the caravan's leader. In the data, XP is given only when withdrawals
 * apply and the party is an active caravan. With 15010 gold the clan leader gets 501 and the
 * caravan leader 250. With 10009 gold neither gets any.
 */
using TaleWorlds.CampaignSystem;
using Xunit;
namespace CaravansGiveTradeXp
{
    public class IncomeTest
    {
        [Theory]
        [InlineData(true, true, true, 15010, 501, 250)]
        [InlineData(false, true, true, 15010, 0, 0)]
        [InlineData(true, true, true, 10009, 0, 0)]
        [InlineData(true, false, true, 15010, 0, 0)]
        [InlineData(true, true, false, 15010, 0, 0)]
        [InlineData(true, true, true, 15010, 501, null)]
        public void CaravansGiveTradeXp(bool applyWithdrawals, bool isActive, bool isCaravan, int gold, int clanLeaderXp, int? caravanLeaderXp)
        {
            // A null expected value builds a party with no leader hero; the clan leader should
            // still get 501.
            Hero leader = caravanLeaderXp == null ? null : new Hero();
            Assert.Equal(clanLeaderXp, Program.Income(applyWithdrawals, new MobileParty { IsActive = isActive, IsCaravan = isCaravan, PartyTradeGold = gold, LeaderHero = leader }).Leader.TradeXp);
            // In the leaderless row both sides are null.
            Assert.Equal(caravanLeaderXp, leader?.TradeXp);
        }
    }
}
