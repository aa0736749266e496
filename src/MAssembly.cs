/*
 * Names the kinds of media that pick a search result's icon, by the channel's FK_Type.
 */
namespace BeldeRio
{
	public class MAssembly
	{
		public enum TYPE
		{
			VIDEO = ChannelType.tv,
			MP3 = ChannelType.radio,
			OTHER = ChannelType.onDeman
		}
	}
}
