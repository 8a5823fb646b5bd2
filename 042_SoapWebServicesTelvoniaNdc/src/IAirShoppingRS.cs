namespace SoapWebServices.Telvonia.Ndc {
    /// <summary>
    /// Air shopping response; the common members are on INdcRS.
    /// </summary>
    public interface IAirShoppingRS {
    }
}
