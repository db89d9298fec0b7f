namespace EVROVEL.Main
{
    /// <summary>
    /// Manages the tax number and name suggestions of the configuration window.
    /// </summary>
    public class TaxnoNamePtomptManagercs
    {
    }
}
