namespace TalvoLio.Web.Rest
{
    /// <summary>
    /// Portal ids that the controllers name (DAPortal holds the same ids as constants). It stands in
    /// TalvoLio.Web.Rest, not in a namespace brought in by a using directive, because the namespace
    /// Portal (Portal.PingHandsetDetection) would hide it there.
    /// The ids of the portals marked "not known" are not in the code; they have values that no
    /// portal of the code uses, so their branches are not taken.
    /// </summary>
    public enum Portal
    {
        AllPortal = 19,     // DAPortal.ViettelPortalId: UPRO confirmation
        indosat = 335,      // DAPortal.SmartPortalId
        CYDEVO = 388,       // DAPortal.CydevoPortalId
        TIGO = 390,         // DAPortal.VelraniaPortalId
        upro = 395,         // DAPortal.GalviToId: GalviTo (Xhtt) confirmation
        Opera_CG = -1,      // not known
        dtacSharing = -2,   // not known
        TimwesempPH = -3,   // not known
        sunrise = -4,       // not known
        AceBook = -5,       // not known
        Claro = -6,         // not known
        TIGO_TIGHTEN = -7,  // not known
        Dunia = -8          // not known
    }
}
