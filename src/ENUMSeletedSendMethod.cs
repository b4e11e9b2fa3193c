namespace ZalriTro
{
    public enum ENUMSeletedSendMethod { SEND_VIA_SMTP_SERVER, SEND_VIA_PICK_UP_REPOSITORY_FOLDER, SEND_VIA_DIRECT, SEND_VIA_OUTLOOK }

    public enum SubscribeEnum { AddContact, UnsubscribeContact, BounceContact }
}
