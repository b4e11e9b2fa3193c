namespace EmailSender
{
    // A campaign kept in the settings; the campaign dialog adds the members it shows.
    public partial class CampaignsList
    {
    }
}
