using System;

namespace EmailSender
{
    [Serializable]
    public partial class TemplateMSGList
    {
        public int TemplateID;
        public string TemplateName = "", TemplateDescription = "", TemplateHTMLCode = "", TemplateTEXTCode = "", TemplateSubject = "", TemplateCC = "", TemplateBCC = "";
        public string TemplateEmailFrom = "", TemplateSenderName = "", TemplateReplyEmail = "", TemplateEmailIDTrackingCode = "";
        public bool TemplateUseHtmlText, TemplateUseTrackingService;
        public byte TemplatePriority;
    }
}
