namespace EmailSender
{
    // A contact group kept in the settings; the group dialogs add the members they show.
    public partial class ContactGroup
    {
    }
}
