/*
 * Associates file extensions with the running executable under HKEY_CLASSES_ROOT.
 * checkAndRegistreFiles splits a comma-separated list. For each extension that has no key yet, it
 * points the extension at an Belderio.Media class whose Open command and default icon use this
 * executable.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BeldeRio.Objects
{
	public class ClassRegisterFilesType
	{
		public ClassRegisterFilesType()
		{
		}

		public void checkAndRegistreFiles( string allExten )
			{
			string[] valeurs;
			char[] separators = {','};
			/* spliter la chaine en plusieurs mot */
			valeurs = allExten.Split( separators );
			// Items are not trimmed, so "a, b" passes " b" with its leading space.
			foreach( string listItem in valeurs )
				{
				_checkAndRegistreFiles(listItem);
				}
			}

		private void _checkAndRegistreFiles(string exten)
			{
			RegistryKey rkRoot = Registry.ClassesRoot;
			RegistryKey rkType = rkRoot.OpenSubKey(exten);
			// An extension that already has a key is left as it is. The shared Belderio.Media
			// class is rewritten each time a new extension is registered.
			if ( rkType == null)
				registreFiles(rkRoot, exten);
			else
				rkType.Close();
			}

		private void registreFiles(RegistryKey rkRoot, string exten)
		{
			//affect extension
			RegistryKey rkAkl = rkRoot.CreateSubKey(exten);
			rkAkl.SetValue("", "Belderio.Media");
			rkAkl.Close();

			//affect belderio
			RegistryKey rkMedia = rkRoot.CreateSubKey("Belderio.Media");
			rkMedia.SetValue("", "Belderio Media File");

			//affect shell
			RegistryKey rkShell = rkMedia.CreateSubKey("shell");
			RegistryKey rkOpen = rkShell.CreateSubKey("Open");
			rkOpen.SetValue("", "&Open Belderio Media File");

			rkAkl = rkOpen.CreateSubKey("command");
			String  exeFile = Application.ExecutablePath;
			// Windows replaces %1 with the opened file's path; both are quoted, as either may hold spaces.
			rkAkl.SetValue("", "\"" + exeFile + "\" \"%1\"");
			rkAkl.Close();
			rkOpen.Close();
			rkShell.Close();

			rkAkl = rkMedia.CreateSubKey("DefaultIcon");
			rkAkl.SetValue("", exeFile + ",0");
			rkAkl.Close();
			rkMedia.Close();
		}
	}
}
