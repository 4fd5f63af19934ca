namespace TalvoLio.Workflow.ZENLARIX
{
    /// <summary>
    /// Stand-in: the ZENLARIX workflow part (TalvoLio.Workflow.ZENLARIX) is not in the code, and
    /// neither are the ids of these two portals (DAPortal does not list them). They have values that
    /// no portal of the code uses, so the renewal's branches for them are not taken.
    /// </summary>
    public enum PortalList
    {
        VivaLaVidaID = -1,  // not known
        DorbeVan = -2       // not known
    }
}
