namespace Obsalin.Shared.Settings
{
    public class LeadTarget
    {
    }
}
