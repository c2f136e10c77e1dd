namespace eTaxGo.Core.Domain.ViewModels
{
    /// <summary>
    /// Header sections of imported document data that Header.Clone copies.
    /// </summary>
    public class HSellerTradeParty
    {
        public HSellerTradeParty Clone() => (HSellerTradeParty)MemberwiseClone();
    }

    public class HBuyerTradeParty
    {
        public HBuyerTradeParty Clone() => (HBuyerTradeParty)MemberwiseClone();
    }

    public class HCustom
    {
        public HCustom Clone() => (HCustom)MemberwiseClone();
    }
}
