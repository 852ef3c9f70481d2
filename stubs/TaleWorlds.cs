// Stand-in for the game's TaleWorlds assemblies: only what the mod calls.
using TaleWorlds.CampaignSystem;
namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase { protected virtual void OnSubModuleLoad() { } }
}
namespace TaleWorlds.CampaignSystem
{
    public class Hero { public int TradeXp; }
    public class MobileParty { public bool IsActive, IsCaravan; public int PartyTradeGold; public Hero LeaderHero; }
    public class Clan { public Hero Leader; public MobileParty[] Parties; }
    public struct ExplainedNumber { }
}
namespace TaleWorlds.CampaignSystem.SandBox.GameComponents
{
    /// <summary>
    /// This stub does nothing, unlike the game's model, which computes the clan's income into
    /// goldChange.
    /// </summary>
    public class DefaultClanFinanceModel { public virtual void CalculateClanIncome(Clan clan, ref ExplainedNumber goldChange, bool applyWithdrawals) { } }
}
namespace TaleWorlds.CampaignSystem.CharacterDevelopment.Managers
{
    public static class SkillLevelingManager { public static void OnTradeProfitMade(Hero hero, int amount, bool isSelling) { hero.TradeXp += amount; } }
}
