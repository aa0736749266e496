/*
 * Names the settings keys; callers pass each name's ToString() as the stored key.
 */
namespace BeldeRio.DBF
{
	public enum setting_keys
	{
		OpenWebInNewWindows =0,
		OnStartGoMedia=1,
		BlokledkAdult=2,
		PIN=3,
		DontShowIntro=4,
		DaysUsed=5,
		Filtres=6,
		repeat=7,
		mute=8,
		BlackList=9,
		macKey=10,
		Idioma=11
	}
}
