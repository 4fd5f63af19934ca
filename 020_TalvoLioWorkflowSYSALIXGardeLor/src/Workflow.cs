namespace TalvoLio.Workflow.SYSALIX.GardeLor
{
    class Workflow
    {
    }
}
