namespace Core.Gui.Warehousing
{
    /// <summary>
    /// Clients whose screens differ, by ConfigurationBase.ClientID. Solrezo's ID is named nowhere
    /// in the code, so it is kept off every real client ID here (-1) until it is known.
    /// </summary>
    public enum ClientTypes
    {
        Solrezo = -1
    }
}
