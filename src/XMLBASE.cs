/*
 * Defines named integer codes for channel kinds and states, playlist and country table columns,
 * and the selectable screens.
 */
namespace BeldeRio
{
	public enum ChannelType
	{
		tv = 0,
		radio = 1,
		onDeman = 2,
		Web = 3,
		Game = 4
	}

	public enum ChannelState
	{
		ok = 0,
		revied = 1,
		error = 2,
		delete = 3,
		
	}

	/// <summary>
	/// In the table enums, the member at 0 names the table and the later members name its columns.
	/// </summary>
	public enum tablePlayList
	{
		PLAYLISTs = 0 ,
		id = 1,
		name = 2
	}

	public enum DBF_Countries
	{
		F_Countries = 0,
		ID = 1,
		Name = 2
	}

	public enum tablePlayListItem
	{
		PLAYLIST_ITEMS = 0 ,
		id = 1,
		playListID = 2,
		path = 3,
		order = 4
	}

	public enum ScreenSelected
	{
		Player = 0,
		MediaGuide = 1,
		LocalMedia = 2,
	}
}
