namespace QUARITIXEmailCommon
{
	public enum GetImageForEnum { Image, Background, InsertImage, BackgroundImage, Message }
}
