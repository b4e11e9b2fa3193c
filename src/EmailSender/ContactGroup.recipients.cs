namespace EmailSender
{
    public partial class ContactGroup
    {
        public string Name = "";
        public string Description = "";

        public override string ToString() => Name;
    }
}
