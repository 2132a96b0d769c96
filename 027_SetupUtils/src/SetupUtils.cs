/*
 * Installer helper exposed as static methods that take ANSI strings. It records install and
 * uninstall analytics events, checks whether a named process with given modules is running,
 * updates or removes pkgdef entries through PkgdefUpdater, and deletes per-user settings from HKCU
 * and the app data and documents folders. It also sends mail through MailSender on a foreground
 * thread, and finds or launches installed Visual Studio and related tool versions using the 32-bit
 * HKLM registry view or the VS2017/VS2019 instance enumerators. Initialize must run before any
 * call that needs assemblies outside normal probing, and most cleanup methods wrap each step in
 * its own try so one failure is logged and the rest still run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Devart.AnalyticsCore;
using Microsoft.Win32;
using SetupUtils.Mail;
using SetupUtils.PkgdefUpdater;

namespace SetupUtils
{
	public class SetupUtils
	{
		#region Analytics
		public static void ApplicationInstalled([MarshalAs(UnmanagedType.LPStr)] string provider,
			[MarshalAs(UnmanagedType.LPStr)] string product,
			[MarshalAs(UnmanagedType.LPStr)] string edition,
			[MarshalAs(UnmanagedType.LPStr)] string version)
		{
			Log("ApplicationInstalled");

			TrackInstallEvent("ApplicationInstalled", provider, product, edition, version);
		}

		public static void ApplicationUninstalled([MarshalAs(UnmanagedType.LPStr)] string provider,
			[MarshalAs(UnmanagedType.LPStr)] string product,
			[MarshalAs(UnmanagedType.LPStr)] string edition,
			[MarshalAs(UnmanagedType.LPStr)] string version)
		{
			Log("ApplicationUninstalled");

			TrackInstallEvent("ApplicationUninstalled", provider, product, edition, version);
		}

		/// <summary>
		/// Shared by both install events. A new AnalyticsService is created and loaded on every
		/// call, and the four product values are passed to Track as one anonymous object.
		/// </summary>
		private static void TrackInstallEvent(string installEvent, string provider, string product, string edition, string version)
		{
			Log("TrackInstallEvent");
			AnalyticsService service = new AnalyticsService();
			service.Load(true);
			service.Track(installEvent,
				new
				{
					Provider = provider,
					Product = product,
					Edition = edition,
					Version = version
				});
		}
		#endregion //Analytics

		/// <summary>
		/// Returns false only when a running process matches processName, with or without ".exe"
		/// and ignoring case, and CheckAssemblies also agrees. An empty processName or any
		/// exception gives true. For example, processName "devenv.exe" matches a process whose
		/// ProcessName is "devenv".
		/// </summary>
		public static bool CheckProcess([MarshalAs(UnmanagedType.LPStr)] string processName,
			[MarshalAs(UnmanagedType.LPStr)] string workingDirectory,
			[MarshalAs(UnmanagedType.LPStr)] string assemblies)
		{
			Log("CheckProcess Start with: processName: " + processName + "; workingDirectory: " + workingDirectory +
				"; assemblies: " + assemblies);

			try
			{
				if (string.IsNullOrEmpty(processName))
				{
					return true;
				}

				foreach (Process process in Process.GetProcesses())
				{
					// The first process that matches decides the result, and later processes are
					// not examined.
					if (IsSameProcess(process, processName) && CheckAssemblies(process, workingDirectory, assemblies))
					{
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				Log(ex);
			}
			return true;
		}

		private static bool IsSameProcess(Process process, string processName)
		{
			const StringComparison comparison = StringComparison.OrdinalIgnoreCase;
			try
			{
				return string.Equals(process.ProcessName, processName, comparison) ||
					string.Equals(process.ProcessName + ".exe", processName, comparison);
			}
			catch (InvalidOperationException)
			{
				// Mono reads the name only now, and the process may have exited since the list was taken.
				return false;
			}
		}

		/// <summary>
		/// assemblies is a comma-separated list of file names, each joined to workingDirectory. A
		/// name counts only when that file exists and some loaded module's FileName equals the full
		/// path exactly, with an ordinal, case-sensitive compare. For example, "a.dll,b.dll" with
		/// C:\App checks C:\App\a.dll and C:\App\b.dll.
		/// </summary>
		private static bool CheckAssemblies(Process process, string workingDirectory, string assemblies)
		{
			if (string.IsNullOrEmpty(assemblies))
			{
				return true;
			}

			try
			{
				// A null or missing directory becomes empty, so Path.Combine returns the bare name
				// and File.Exists resolves it against the current directory.
				if (workingDirectory == null || !Directory.Exists(workingDirectory))
				{
					workingDirectory = string.Empty;
				}
				bool assemblyFound = false;
				// Names are not trimmed, so "a.dll, b.dll" looks for " b.dll" with a leading
				// space.
				var assemblyNames = assemblies.Split(new[]{','});
				foreach (var name in assemblyNames)
				{
					string fileName = Path.Combine(workingDirectory, name);
					if (File.Exists(fileName))
					{
						foreach (ProcessModule module in process.Modules)
						{
							if (String.CompareOrdinal(module.FileName, fileName) == 0)
							{
								assemblyFound = true;
								break;
							}
						}
					}
				}
				return assemblyFound;
			}
			catch
			{
			}
			// Reached when reading process.Modules or checking a file throws, and the process is
			// then treated as matching.
			return true;
		}

		/// <summary>
		/// Errors from the update are logged, not thrown. Reset(ideType) runs in the finally
		/// whether or not the update succeeded, and PkgdefRemove below follows the same pattern.
		/// </summary>
		public static void PkgdefUpadate([MarshalAs(UnmanagedType.LPStr)] string filePath,
			[MarshalAs(UnmanagedType.LPStr)] string installDir,
			[MarshalAs(UnmanagedType.LPStr)] string productName,
			[MarshalAs(UnmanagedType.LPStr)] string ideType)
		{
			Log("PkgdefUpadate Start with: filePath: " + filePath + ", installDir: " + installDir +
				", productName: " + productName + ", ideType: " + ideType);

			PkgdefUpdater.PkgdefUpdater pkgdefUpdater = new PkgdefUpdater.PkgdefUpdater();
			try
			{
				pkgdefUpdater.PkgdefUpadate(filePath, installDir, productName, ideType);
			}
			catch (Exception ex)
			{
				Log(ex);
			}
			finally
			{
				pkgdefUpdater.Reset(ideType);
			}
		}

		public static void PkgdefRemove([MarshalAs(UnmanagedType.LPStr)] string productName,
			[MarshalAs(UnmanagedType.LPStr)] string ideType)
		{
			Log("PkgdefRemove Start with: productName: " + productName + ", ideType: " + ideType);

			PkgdefUpdater.PkgdefUpdater pkgdefUpdater = new PkgdefUpdater.PkgdefUpdater();
			try
			{
				pkgdefUpdater.PkgdefRemove(productName, ideType);
			}
			catch (Exception ex)
			{
				Log(ex);
			}
			finally
			{
				pkgdefUpdater.Reset(ideType);
			}
		}

		/// <summary>
		/// The key is productKey + "\CodeSnippets" + a provider suffix; for example, prefix "MS"
		/// gives productKey\CodeSnippets\SqlServer. The key is handled in both the 32-bit and
		/// 64-bit HKCU views, deleting the folder named by each view's DirectoryPath value, and the
		/// snippets install folder is deleted last.
		/// </summary>
		public static void RemoveSnippets([MarshalAs(UnmanagedType.LPStr)] string productPrefix,
			[MarshalAs(UnmanagedType.LPStr)] string productKey,
			[MarshalAs(UnmanagedType.LPStr)] string snippetsInstallDir)
		{
			string key = productKey + @"\CodeSnippets" + GetSnippetFolderKey(productPrefix);

			try
			{
				// Each registry view has its own try, so a failure in the 32-bit view still lets
				// the 64-bit view and the folder step run.
				using (RegistryKey reg = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32))
				{
					using (RegistryKey provider = reg.OpenSubKey(key))
					{
						if (provider != null)
						{
							string path = provider.GetValue("DirectoryPath") as string;
							if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
							{
								Directory.Delete(path, true);
							}
						}
					}

					// Passing false makes DeleteSubKeyTree do nothing when the key is absent
					// instead of throwing.
					reg.DeleteSubKeyTree(key, false);
				}
			}
			catch (Exception ex)
			{
				Log("RemoveSnippets Error: " + ex.Message);
			}

			try
			{
				using (RegistryKey reg = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64))
				{
					using (RegistryKey provider = reg.OpenSubKey(key))
					{
						if (provider != null)
						{
							string path = provider.GetValue("DirectoryPath") as string;
							if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
							{
								Directory.Delete(path, true);
							}
						}

						reg.DeleteSubKeyTree(key, false);
					}
				}
			}
			catch (Exception ex)
			{
				Log("RemoveSnippets Error: " + ex.Message);
			}

			try
			{
				if (Directory.Exists(snippetsInstallDir))
				{
					Directory.Delete(snippetsInstallDir, true);
				}
			}
			catch (Exception ex)
			{
				Log("RemoveSnippets Error: " + ex.Message);
			}
		}

		/// <summary>
		/// The Connections and Categories keys are provider-specific (for example, "Ora" appends
		/// \Oracle). The Version Control key and vc.xml are removed whatever the prefix. Each
		/// deletion has its own try so later steps still run.
		/// </summary>
		public static void RemoveConnections([MarshalAs(UnmanagedType.LPStr)] string productPrefix, [MarshalAs(UnmanagedType.LPStr)] string userAppDataFolder)
		{
			try
			{
				string key = @"Software\Devart\dbForge Common Settings\Connections";
				key += GetProviderFullName(productPrefix);
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
			catch (Exception ex)
			{
				Log("RemoveConnections Error: " + ex.Message);
			}

			try
			{
				string key = @"Software\Devart\dbForge Common Settings\Categories";
				key += GetProviderFullName(productPrefix);
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
			catch (Exception ex)
			{
				Log("RemoveConnections Error: " + ex.Message);
			}

			try
			{
				string key = @"Software\Devart\dbForge Common Settings\Version Control";
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
			catch (Exception ex)
			{
				Log("RemoveConnections Error: " + ex.Message);
			}

			try
			{
				string file = Path.Combine(userAppDataFolder, "vc.xml");
				if (File.Exists(file))
				{
					File.Delete(file);
				}
			}
			catch (Exception ex)
			{
				Log("RemoveConnections Error: " + ex.Message);
			}
		}

		/// <summary>
		/// Deletes the whole productKey tree in HKCU. RemoveSnippets reads DirectoryPath from a
		/// subkey of this tree, so it must run before this method to still find and delete its
		/// snippet folder.
		/// </summary>
		public static void RemoveOptions([MarshalAs(UnmanagedType.LPStr)] string productKey)
		{
			try
			{
				Registry.CurrentUser.DeleteSubKeyTree(productKey, false);
			}
			catch (Exception ex)
			{
				Log("RemoveOptions Error: " + ex.Message);
			}
		}

		/// <summary>
		/// The folder is deleted before the key inside one try, so if the folder delete throws, the
		/// registry key is left in place. RemoveCodeAnalysisProfiles works the same way.
		/// </summary>
		public static void RemoveFormatProfiles([MarshalAs(UnmanagedType.LPStr)] string productKey,
			[MarshalAs(UnmanagedType.LPStr)] string userAppDataFolder)
		{
			try
			{
				string folder = Path.Combine(userAppDataFolder, "FormatProfiles");
				if (Directory.Exists(folder))
				{
					Directory.Delete(folder, true);
				}

				string key = productKey + @"\FormatProfiles";
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
			catch (Exception ex)
			{
				Log("RemoveFormatProfiles Error: " + ex.Message);
			}
		}

		public static void RemoveCodeAnalysisProfiles([MarshalAs(UnmanagedType.LPStr)] string productKey,
			[MarshalAs(UnmanagedType.LPStr)] string userAppDataFolder)
		{
			try
			{
				string folder = Path.Combine(userAppDataFolder, "CodeAnalysisProfiles");
				if (Directory.Exists(folder))
				{
					Directory.Delete(folder, true);
				}

				string key = productKey + @"\CodeAnalysisProfiles";
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
			catch (Exception ex)
			{
				Log("RemoveCodeAnalysisProfiles Error: " + ex.Message);
			}
		}

		/// <summary>
		/// Deletes the folder recursively; a missing folder is simply skipped.
		/// </summary>
		public static void RemoveUserData([MarshalAs(UnmanagedType.LPStr)] string userDocumentsFolder)
		{
			try
			{
				if (Directory.Exists(userDocumentsFolder))
				{
					Directory.Delete(userDocumentsFolder, true);
				}
			}
			catch (Exception ex)
			{
				Log("RemoveUserData Error: " + ex.Message);
			}
		}

		/// <summary>
		/// Empties the app data folder except for the FormatProfiles, CodeAnalysisProfiles and
		/// Repositories folders and the vc.xml file. The first two folders and vc.xml have their
		/// own Remove methods. Names are matched exactly and case-sensitively.
		/// </summary>
		public static void RemoveConfigs([MarshalAs(UnmanagedType.LPStr)] string userAppDataFolder)
		{
			string[] foldersExcludes = new string[] { "FormatProfiles", "CodeAnalysisProfiles", "Repositories" };
			string[] fileExcludes = new string[] { "vc.xml" };
			if (!Directory.Exists(userAppDataFolder))
			{
				return;
			}

			try
			{
				// One failing folder ends this loop, leaving later folders in place, but the file
				// loop below still runs.
				foreach (string folder in Directory.GetDirectories(userAppDataFolder))
				{
					if (!foldersExcludes.Contains(Path.GetFileName(folder)))
					{
						Directory.Delete(folder, true);
					}
				}
			}
			catch (Exception ex)
			{
				Log("RemoveConfigs Error: " + ex.Message);
			}

			try
			{
				foreach (string file in Directory.GetFiles(userAppDataFolder))
				{
					if (!fileExcludes.Contains(Path.GetFileName(file)))
					{
						File.Delete((file));
					}
				}
			}
			catch (Exception ex)
			{
				Log("RemoveConfigs Error: " + ex.Message);
			}
		}

		/// <summary>
		/// Any prefix other than "My", "Ora" or "MS", including null, maps to PostgreSql. It
		/// differs from GetProviderFullName only for "MS" ("SqlServer" against "SQL Server"), so
		/// the two maps cannot be merged.
		/// </summary>
		private static string GetSnippetFolderKey(string productPrefix)
		{
			if (productPrefix == "My")
			{
				return @"\MySQL";
			}
			if (productPrefix == "Ora")
			{
				return @"\Oracle";
			}
			if (productPrefix == "MS")
			{
				return @"\SqlServer";
			}
			return @"\PostgreSql";
		}

		private static string GetProviderFullName(string productPrefix)
		{
			if (productPrefix == "My")
			{
				return @"\MySQL";
			}
			if (productPrefix == "Ora")
			{
				return @"\Oracle";
			}
			if (productPrefix == "MS")
			{
				return @"\SQL Server";
			}
			return @"\PostgreSql";
		}

		/// <summary>
		/// Returns at once, and the mail is sent on a new thread. Because the thread is not a
		/// background thread, the process stays alive until MailSender.Send returns, for example
		/// while the mail dialog is open. Send's bool result is not checked, so "Sended" is logged
		/// whenever Send returns without throwing.
		/// </summary>
		public static void SendMail([MarshalAs(UnmanagedType.LPStr)] string mailTo,
			[MarshalAs(UnmanagedType.LPStr)] string mailToName,
			[MarshalAs(UnmanagedType.LPStr)] string mailFrom,
			[MarshalAs(UnmanagedType.LPStr)] string subject,
			[MarshalAs(UnmanagedType.LPStr)] string text,
			[MarshalAs(UnmanagedType.LPStr)] string attachment)
		{
			new Thread(() =>
			{
				Log("Send mail start: mailTo - " + mailTo + ", mailToName - " + mailToName + ", mailFrom - " + mailFrom +
					", subject - " + subject + ", text - " + text + ", attachment - " + attachment);
				try
				{
					MailSender.Send(mailTo, mailToName, mailFrom, subject, text, attachment, IntPtr.Zero);
					Log("Sended");
				}
				catch (Exception ex)
				{
					Log(ex);
				}

			})
			{
				IsBackground = false
			}.Start();
		}

		/// <summary>
		/// Adds a resolver that, for a failed load, looks for "&lt;simple name&gt;.dll" beside this
		/// assembly and loads it from there. It returns null when that file is absent, so the
		/// normal load failure follows. It must be registered before any code that needs such
		/// assemblies runs.
		/// </summary>
		public static void Initialize()
		{
			AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
			{
				string location = Assembly.GetExecutingAssembly().Location;
				AssemblyName name = new AssemblyName(args.Name);
				string fileName = Path.Combine(Path.GetDirectoryName(location), name.Name + ".dll");
				if (File.Exists(fileName))
				{
					return Assembly.LoadFrom(fileName);
				}
				else
				{
					return null;
				}
			};
		}

		/// <summary>
		/// Returns the file name's length and passes the name back as an ANSI BSTR. For example,
		/// "C:\a\setup.msi" gives "setup" and 5. A null or invalid path ends in the catch, giving
		/// an empty string and 0.
		/// </summary>
		public static int FileNameWithoutExtension([MarshalAs(UnmanagedType.AnsiBStr)] string path,
			[MarshalAs(UnmanagedType.AnsiBStr)] out string fileName)
		{
			try
			{
				fileName = Path.GetFileNameWithoutExtension(path);
				return fileName.Length;
			}
			catch
			{
				fileName = string.Empty;
				return 0;
			}
		}

		/// <summary>
		/// "VS8" through "VS14" read the InstallDir value under the matching version key in 32-bit
		/// HKLM. "VS15_n" and "VS16_n" take the n-th enumerated 2017 or 2019 instance. Any other
		/// value leaves the path empty. The result is cut to maxLength, and its length is returned.
		/// </summary>
		public static int GetVSDir([MarshalAs(UnmanagedType.AnsiBStr)] string vsType,
		[MarshalAs(UnmanagedType.AnsiBStr)] out string dir,
		int maxLength)
		{
			string path = string.Empty;

			string name = @"InstallDir";
			if (vsType == "VS8")
			{
				path = RegValue($@"Software\Microsoft\VisualStudio\{"8.0"}\", name);
			}
			else if (vsType == "VS9")
			{
				path = RegValue($@"Software\Microsoft\VisualStudio\{"9.0"}\", name);
			}
			else if (vsType == "VS10")
			{
				path = RegValue($@"Software\Microsoft\VisualStudio\{"10.0"}\", name);
			}
			else if (vsType == "VS11")
			{
				path = RegValue($@"Software\Microsoft\VisualStudio\{"11.0"}\", name);
			}
			else if (vsType == "VS12")
			{
				path = RegValue($@"Software\Microsoft\VisualStudio\{"12.0"}\", name);
			}
			else if (vsType == "VS14")
			{
				path = RegValue($@"Software\Microsoft\VisualStudio\{"14.0"}\", name);
			}
			else if (vsType.StartsWith("VS15") || vsType.StartsWith("VS16"))
			{
				path = GetVsInstanceInstallationDir(vsType);
			}

			// When RegValue finds nothing, path is null; CreateReturnString then falls into its
			// catch and yields "" with length 0.
			int result = CreateReturnString(ref path, maxLength);
			dir = path;
			return result;
		}

		/// <summary>
		/// index is zero-based into the enumerated instances, and an index past the end gives
		/// false.
		/// </summary>
		public static bool VS2019InstanceInstalled(int index)
		{
			return !string.IsNullOrEmpty(GetVsInstanceInstallationDir("VS16_" + index));
		}

		public static bool VS2017InstanceInstalled(int index)
		{
			return !string.IsNullOrEmpty(GetVsInstanceInstallationDir("VS15_" + index));
		}

		public static bool VS2019Installed()
		{
			return VS2019.GetVs2019Instances().FirstOrDefault() != null;
		}

		public static bool VS2017Installed()
		{
			return VS2017.GetVs2017Instances().FirstOrDefault() != null;
		}

		public static bool VS2015Installed()
		{
			return GetVS2015Path() != null;
		}

		public static bool VS2013Installed()
		{
			return GetVS2013Path() != null;
		}

		public static bool VS2012Installed()
		{
			return GetVS2012Path() != null;
		}

		public static bool VS2010Installed()
		{
			return GetVS2010Path() != null;
		}

		public static bool VS2008Installed()
		{
			return GetVS2008Path() != null;
		}

		public static bool MS2008Installed()
		{
			return GetMS2008Path() != null;
		}

		public static bool MS2012Installed()
		{
			return GetMS2012Path() != null;
		}

		public static bool MS2014Installed()
		{
			return GetMS2014Path() != null;
		}

		public static bool MS2016Installed()
		{
			return GetMS2016Path() != null;
		}

		public static bool MS2017Installed()
		{
			return GetMS2017Path() != null;
		}

		public static bool MS2018Installed()
		{
			return GetMS2018Path() != null;
		}

		public static bool RunVS2019()
		{
			return StartProcess(GetVS2019Path());
		}

		public static bool RunVS2017()
		{
			return StartProcess(GetVS2017Path());
		}

		public static bool RunVS2015()
		{
			return StartProcess(GetVS2015Path());
		}

		public static bool RunVS2013()
		{
			return StartProcess(GetVS2013Path());
		}

		public static bool RunVS2012()
		{
			return StartProcess(GetVS2012Path());
		}

		public static bool RunVS2010()
		{
			return StartProcess(GetVS2010Path());
		}

		public static bool RunVS2008()
		{
			return StartProcess(GetVS2008Path());
		}

		public static bool RunMS2008()
		{
			return StartProcess(GetMS2008Path());
		}

		public static bool RunMS2012()
		{
			return StartProcess(GetMS2012Path());
		}

		public static bool RunMS2014()
		{
			return StartProcess(GetMS2014Path());
		}

		public static bool RunMS2016()
		{
			return StartProcess(GetMS2016Path());
		}

		public static bool RunMS2017()
		{
			return StartProcess(GetMS2017Path());
		}

		public static bool RunMS2018()
		{
			return StartProcess(GetMS2018Path());
		}

		/// <summary>
		/// processId arrives as text, and a non-numeric value shows a message box and returns. With
		/// orderly, the process is only asked to close its main window, which it may ignore or not
		/// have; otherwise it is killed. Any error, such as no running process with that id, is
		/// swallowed.
		/// </summary>
		public static void ProcessTerminator([MarshalAs(UnmanagedType.LPStr)] string processId,
			[MarshalAs(UnmanagedType.Bool)] bool orderly)
		{
			Log("Start ProcessTerminator(" + processId + ")");
			int id;
			if (!int.TryParse(processId, out id))
			{
				MessageBox.Show(string.Format(@"Invalid ProcessId = {0}", processId));
				return;
			}

			try
			{

				Process process = Process.GetProcessById(id);
				if (process != null)
				{
					if (orderly)
					{
						process.CloseMainWindow();
					}
					else
					{
						process.Kill();
					}
				}
			}
			catch
			{
			}
		}

		private static string GetMS2008Path()
		{
			return RegValue(@"Software\Microsoft\Microsoft SQL Server\100\Tools\Shell", "InstallDir");
		}

		private static string GetMS2012Path()
		{
			return RegValue($@"Software\Microsoft\AppEnv\10.0\Apps\ssms_{"11.0"}\", "StubExePath");
		}

		private static string GetMS2014Path()
		{
			return RegValue($@"Software\Microsoft\AppEnv\10.0\Apps\ssms_{"12.0"}\", "StubExePath");
		}

		/// <summary>
		/// Tries the AppEnv 10.0 key first and falls back to the newer AppEnv key only when the
		/// first lookup gives null or empty. GetMS2017Path and GetMS2018Path do the same.
		/// </summary>
		private static string GetMS2016Path()
		{
			string path = RegValue($@"Software\Microsoft\AppEnv\10.0\Apps\ssms_{"13.0"}\", "StubExePath");
			if (!string.IsNullOrEmpty(path))
			{
				return path;
			}
			return RegValue($@"Software\Microsoft\AppEnv\14.0\Apps\ssms_{"13.0"}\", "StubExePath");
		}

		private static string GetMS2017Path()
		{
			string path = RegValue($@"Software\Microsoft\AppEnv\10.0\Apps\ssms_{"14.0"}\", "StubExePath");
			if (!string.IsNullOrEmpty(path))
			{
				return path;
			}
			return RegValue($@"Software\Microsoft\AppEnv\14.0\Apps\ssms_{"14.0"}\", "StubExePath");
		}

		private static string GetMS2018Path()
		{
			string path = RegValue($@"Software\Microsoft\AppEnv\10.0\Apps\ssms_{"15.0"}\", "StubExePath");
			if (!string.IsNullOrEmpty(path))
			{
				return path;
			}
			return RegValue($@"Software\Microsoft\AppEnv\15.0\Apps\ssms_{"15.0"}\", "StubExePath");
		}

		/// <summary>
		/// Only the first enumerated 2019 instance is used, and its folder is turned into
		/// Common7\IDE\devenv.exe.
		/// </summary>
		private static string GetVS2019Path()
		{
			var instance = VS2019.GetVs2019Instances().FirstOrDefault();
			if (instance != null)
			{
				return GetDevenvCommunityPath(instance.GetInstallationPath());
			}
			return null;
		}

		private static string GetVS2017Path()
		{
			var instance = VS2017.GetVs2017Instances().FirstOrDefault();
			if (instance != null)
			{
				return GetDevenvCommunityPath(instance.GetInstallationPath());
			}
			return null;
		}

		private static string GetVS2015Path()
		{
			return GetDevenvPath(RegValue($@"Software\Microsoft\VisualStudio\{"14.0"}\", "InstallDir"));
		}

		private static string GetVS2013Path()
		{
			return GetDevenvPath(RegValue($@"Software\Microsoft\VisualStudio\{"12.0"}\", "InstallDir"));
		}

		private static string GetVS2012Path()
		{
			return GetDevenvPath(RegValue($@"Software\Microsoft\VisualStudio\{"11.0"}\", "InstallDir"));
		}

		private static string GetVS2010Path()
		{
			return GetDevenvPath(RegValue($@"Software\Microsoft\VisualStudio\{"10.0"}\", "InstallDir"));
		}

		private static string GetVS2008Path()
		{
			return GetDevenvPath(RegValue($@"Software\Microsoft\VisualStudio\{"9.0"}\", "InstallDir"));
		}

		/// <summary>
		/// A value already ending in ".exe" (case-sensitive) is returned as is; otherwise
		/// devenv.exe is appended. For example, "C:\VS\Common7\IDE\" becomes
		/// "C:\VS\Common7\IDE\devenv.exe". This does not check that the file exists; StartProcess
		/// does that.
		/// </summary>
		private static string GetDevenvPath(string installPath)
		{
			if (string.IsNullOrEmpty(installPath))
			{
				return null;
			}

			if (!installPath.EndsWith(".exe"))
			{
				return Path.Combine(installPath, "devenv.exe");
			}

			return installPath;
		}

		private static string GetDevenvCommunityPath(string installPath)
		{
			if (string.IsNullOrEmpty(installPath))
			{
				return null;
			}

			if (!installPath.EndsWith(".exe"))
			{
				return Path.Combine(installPath, "Common7", "IDE", "devenv.exe");
			}

			return installPath;
		}

		/// <summary>
		/// Always reads HKLM through the 32-bit view, so on 64-bit Windows the keys come from the
		/// WOW6432Node branch. Returns null when the key or value is missing; otherwise the value's
		/// ToString, so non-string values are converted.
		/// </summary>
		private static string RegValue(string keyString, string valueName)
		{
			using (RegistryKey reg = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
			{
				using (RegistryKey key = reg.OpenSubKey(keyString))
				{
					if (key != null)
					{
						object value = key.GetValue(valueName);
						if (value != null)
						{
							return value.ToString();
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// type is "VS15_&lt;index&gt;" or "VS16_&lt;index&gt;"; for example, "VS16_1" returns the
		/// second enumerated 2019 instance's path. An unknown prefix or an index past the end gives
		/// an empty string. The part after '_' must be present and a non-negative integer, or the
		/// split index, int.Parse or array access throws.
		/// </summary>
		private static string GetVsInstanceInstallationDir(string type)
		{
			string[] split = type.Split(new []{'_'});
			int index = int.Parse(split[1]);
			Microsoft.VisualStudio.Setup.Configuration.ISetupInstance[] instances = null;
			if (split[0] == "VS15")
			{
				instances = VS2017.GetVs2017Instances().ToArray();
			}
			if (split[0] == "VS16")
			{
				instances = VS2019.GetVs2019Instances().ToArray();
			}
			if (instances != null && instances.Length > index)
			{
				return instances[index].GetInstallationPath();
			}
			return string.Empty;
		}

		/// <summary>
		/// Cuts res to maxLength characters and returns the final length; for example, a
		/// 40-character path with maxLength 32 becomes its first 32 characters and returns 32. A
		/// null res, or a negative maxLength with a non-empty string, ends in the catch with "" and
		/// 0.
		/// </summary>
		private static int CreateReturnString(ref string res, int maxLength)
		{
			int length = maxLength;
			try
			{
				if (res.Length > maxLength)
				{
					res = res.Substring(0, length);
				}

				length = res.Length;
			}
			catch
			{
				res = string.Empty;
				length = 0;
			}
			return length;
		}

		/// <summary>
		/// Starts the file through the shell and returns true as soon as Start is called, without
		/// waiting for the process. An exception from Start reaches the Run method that called this
		/// one.
		/// </summary>
		private static bool StartProcess(string fileName)
		{
			// File not found.
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
			{
				return false;
			}

			Process process = new Process
			{
				StartInfo =
				{
					FileName = fileName,
					UseShellExecute = true,
				}
			};
			process.Start();

			return true;
		}

		public static void Log(Exception ex)
		{
		}

		public static void Log(string info)
		{
		}
	}
}
