namespace Core.ClientData.Base
{
    /// <summary>
    /// Client IDs (ConfigurationBase.ClientID) that the tour screens name. Telderen is client 120
    /// (its reason grids show the plain Name, as the other screens test for 120); N7 and VELNEZA
    /// are client 30 (the older package-type scan and no collo pick by tap, as the other screens
    /// test for 30).
    /// </summary>
    public static class ClientIDs
    {
        public const int Telderen = 120;
        public const int N7 = 30;
        public const int VELNEZA = 30;
    }

    /// <summary>
    /// Clients the signature screen treats apart (no Enter or rotation shortcut, no rotated text).
    /// No other code names their IDs; these are IDs no other client uses.
    /// </summary>
    public enum ClientIdent
    {
        Belrivio_Moebel_Logistik_GmbH = 3010,
        Daldaren_Logistics_GmbH = 3020,
        Daldaren_INTERNATIONAL_Logistics_BV = 3021,
        SELSALIA_Garvovan_Tschechei = 3030
    }
}
