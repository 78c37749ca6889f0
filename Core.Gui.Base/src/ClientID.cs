namespace Core.Gui.Base
{
    /// <summary>
    /// Client IDs (ConfigurationBase.ClientID) that the screens name. RENVITEC is the client whose
    /// cancelled damage dialog is answered with the rejection notice (also in DamageInfoButton).
    /// </summary>
    public enum ClientID
    {
        RENVITEC = 2040
    }
}
