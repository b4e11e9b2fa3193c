namespace EmailSender
{
    public partial class CampaignsList
    {
        public int CampaignID;
        public string CampaignName = "", CampaignDescription = "";
    }
}
