/*
 * Backs the wizard's file-and-connection page by forwarding connection, database, file and
 * encoding values into PgSqlExecuteScriptWizard, which holds the state, and by raising change
 * notifications. Choosing an existing file triggers encoding detection. Plain files are probed
 * directly. Zip files are handled only when ZipSupport is on: the code reads the archive comment,
 * finds the single .sql entry, asks for a password if the entry is encrypted, and checks its
 * leading bytes. The detected code page then selects EncodingInfo, which writes the wizard's
 * FileEncoding.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.SchemaTools;
using Devart.DbForge.Wizards;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using Devart.Shell.Common;
using Ionic.Zip;

using Devart.Shell.Wizards;
using Devart.DbForge.UI.Interfaces;
using Devart.DbForge.SchemaTools.Properties;

namespace ExecuteScriptWizard
{
	class ExecuteScriptViewModel : ViewModelBase
	{
		EncodingInfo encodingInfo;
		readonly IDatabaseComboBoxPresenter databaseComboBoxPresenter;
		readonly PgSqlExecuteScriptWizard wizard;
		/// <summary>
		/// Built once per view model. Index 0 is the fallback wherever no code page matches, so the
		/// list must not be empty.
		/// </summary>
		readonly List<EncodingInfo> encodingInfos = FileUtils.GetSystemEncodings(true);

        public ExecuteScriptViewModel(PgSqlExecuteScriptWizard wizard)
		{
			Devart.Guard.ArgumentNotNull(wizard, "wizard");
			this.wizard = wizard;
			// The presenter comes from the container of the wizard's provider and is given the
			// wizard's current connection support, which may still be null.
			this.databaseComboBoxPresenter = ServiceManager.GetContainer(((DbForgeWizard)GetWizard()).Provider).Resolve<IDatabaseComboBoxPresenter>();
			this.GetDatabaseComboBoxPresenter().ConnectionSupport = this.GetConnectionSupport();
            // Falls back to "postgres" when there is no connection support or it has no database.
            // The value goes through the setter, so the wizard's DatabaseName is written too.
            DatabaseName = GetConnectionSupport()?.Database ?? "postgres";
		}

		public IDatabaseComboBoxPresenter GetDatabaseComboBoxPresenter()
		{
			return databaseComboBoxPresenter;
		}
		
		public List<EncodingInfo> GetSystemEncodings()
        {
            return encodingInfos;
        }

		public IDataConnectionSupport GetConnectionSupport()
		{
			return ((DbForgeWizard)GetWizard()).ConnectionSupport;
		}

		public PgSqlExecuteScriptWizard GetWizard()
		{
			return wizard;
		}

		public Guid Provider
		{
			get { return ((DbForgeWizard)GetWizard()).Provider; }
		}

		public string ConnectionName
		{
			get 
			{
				return GetWizard().ConnectionName; 
			}
			set
			{
				// CanContinue is raised again because it depends on ConnectionName.
				GetWizard().ConnectionName = value;
				ResolveConnectionSupport();
				OnPropertyChanged("ConnectionName");
				OnPropertyChanged("CanContinue");
			}
		}

		public string DatabaseName
		{
			get 
			{
				return GetWizard().DatabaseName; 
			}
			set
			{
				GetWizard().DatabaseName = value;
				OnPropertyChanged("DatabaseName");
			}
		}

		public string FileName
		{
			get 
			{ 
				return GetWizard().FileName ?? string.Empty; 
			}
			set
			{
				GetWizard().FileName = value;
				// Only existing files are probed. Detection may show a password dialog or throw
				// MessageException, and in that case the notifications below are not raised.
				if (File.Exists(value))
					GetEncodingInfo(value);
				OnPropertyChanged("FileName");
				OnPropertyChanged("CanContinue");
			}
		}

		public EncodingInfo EncodingInfo
		{
			get
			{
				// On first read, the wizard's FileEncoding is matched by code page. For example,
				// code page 65001 picks the list entry with 65001, while a null or unmatched
				// encoding picks entry 0. The result is written back so the wizard and the view
				// agree.
				if (encodingInfo == null)
				{
					if (GetWizard().FileEncoding == null)
						encodingInfo = GetSystemEncodings()[0];
					else
					{
						encodingInfo = GetSystemEncodings().FirstOrDefault(
							(ei) => ei.CodePage == GetWizard().FileEncoding.CodePage) ?? GetSystemEncodings()[0];
                    }

					GetWizard().FileEncoding = encodingInfo.GetEncoding();
				}
				return encodingInfo;
			}
			set
			{
				// This is a reference comparison: assigning the same instance raises nothing and
				// leaves the wizard unchanged.
				if (encodingInfo == value)
					return;
				encodingInfo = value;
				GetWizard().FileEncoding = encodingInfo.GetEncoding();
				OnPropertyChanged("EncodingInfo");
			}
		}

		public bool CanContinue
		{
			get
			{
				if (string.IsNullOrEmpty(FileName))
					return false;

				if (string.IsNullOrEmpty(ConnectionName))
					return false;

				return true;
			}
		}

        private string sqlFileName = null;
        public string SqlFileName
        {
            get { return sqlFileName; }
            set
            {
                sqlFileName = value;  
                OnPropertyChanged("SqlFileName");
                OnPropertyChanged("SqlFileNameVisible", "CommentVisible");
            }
        }

        public bool SqlFileNameVisible
        {
            get 
            { 
                // The extension comparison ignores case, so "dump.ZIP" counts.
                return ServiceManager.Features.IsAvailable("ZipSupport") && 
                    string.Compare(Path.GetExtension(FileName), ".zip", true) == 0; 
            }
        }

        private string comment = null;
        public string Comment
        {
            get { return comment; }
            private set
            {
                comment = value;
                OnPropertyChanged("Comment");
                OnPropertyChanged("CommentVisible");
            }
        }

        public bool CommentVisible
        {
            get { return SqlFileNameVisible && !string.IsNullOrEmpty(Comment); }
        }

		/// <summary>
		/// On every normal return, password stays empty unless a correct password is entered.
		/// Encoding falls back to Encoding.Default when there is no .sql entry or the password
		/// prompt is cancelled.
		/// </summary>
		private void ReadZipComment(string fileName, out Encoding encoding, out string password)
        {
            Comment = string.Empty;

            password = string.Empty;
            using (ZipFile zippedFile = ZipFile.Read(fileName))
            {
                if (String.IsNullOrEmpty(zippedFile.Comment))                
                    Comment = String.Empty;                
                else
                {
                    // perform double conversion: 
                    // comment back to cp-437 bytes, then those bytes decoded with the default code page
                    Comment = Encoding.Default.GetString(
                    Encoding.GetEncoding(437).GetBytes(zippedFile.Comment));//convert back to cp-437
                }

                ZipEntry sqlEntry = null;
                // The extension test is case-sensitive, so only names ending exactly in ".sql"
                // match. A second match throws ArgumentException, which GetEncodingInfo reports as
                // several SQL files.
                foreach (ZipEntry entry in zippedFile.Entries)
                {         
                    if (Path.GetExtension(entry.FileName) == ".sql")
                    {
                        if (sqlEntry != null)
                            throw new ArgumentException();
                        sqlEntry = entry;
                    }
                }
                if (sqlEntry == null)
                {
                    SqlFileName = Devart.DbForge.DbErrorsRes.ErrorNoSqlInArchive;
                    encoding = Encoding.Default;
                    return;
                }
                
                SqlFileName = sqlEntry.FileName;

                // check password
                if (sqlEntry.UsesEncryption)
                {
                    // Asks again until CheckZipPassword accepts the input or the dialog closes
                    // without OK. Each wrong password shows a warning on the current page.
                    while (true)
                    {
                        CustomValueEditor formValue = new CustomValueEditor(string.Empty,
                            String.Format(ProviderSR.ZipPassword_Text, Path.GetFileName(fileName)),
                            ProviderSR.ZipPassword_Caption,
                            Devart.Shell.GlossaryRes.OkButton);
                        formValue.UsePasswordChar = true;
                        formValue.ShowDialog();
                        if (formValue.DialogResult != DialogResult.OK)
                        {
                            encoding = Encoding.Default;
                            return;
                        }
                        string pass = (string)formValue.Result;
                        if (ZipFile.CheckZipPassword(fileName, pass))
                        {
                            password = pass;
                            sqlEntry.Password = password;
                            break;
                        }
                        ServiceManager.Messages.ShowWarning(
                            ((Wizard)GetWizard()).CurrentPage, 
                            ProviderSR.ZipPassword_Warning);
                    }
                }

                // get encoding           
                using (Stream sqlStream = sqlEntry.OpenReader())
                {
                    byte[] preamble = new byte[4];
                    // Up to four leading bytes go to FileUtils.GetEncoding. If fewer than two
                    // bytes are read, for example from an empty entry, the encoding falls back to
                    // Encoding.Default.
                    if (sqlStream.Read(preamble, 0, 4) >= 2)
                        encoding = Devart.Shell.Common.Utils.FileUtils.GetEncoding(preamble);
                    else
                        encoding = Encoding.Default;
                }
            }
        }

        public void ResolveConnectionSupport()
        {
			// Keeps the wizard's connection support if one is set, otherwise uses the provider's
			// default connection. If neither exists, nothing changes.
			var connection = ((DbForgeWizard)GetWizard()).ConnectionSupport
				?? ServiceManager.GetService<IDataConnectionService>().GetDefaultConnection(((DbForgeWizard)GetWizard()).Provider)?.ConnectionSupport;
			if (connection != null)
			{
				((DbForgeWizard)GetWizard()).ConnectionSupport = connection;
				GetDatabaseComboBoxPresenter().ConnectionSupport = connection;
			}
        }

        private void GetEncodingInfo(string fileName)
        {
            Encoding encoding;
            // Without the ZipSupport feature, a .zip file is probed like any other file.
            if (ServiceManager.Features.IsAvailable("ZipSupport") &&
                   string.Compare(Path.GetExtension(fileName), ".zip", true) == 0)
            {
                try
                {
                    string password;
                    ReadZipComment(fileName,
                        out encoding,
                        out password);
                    GetWizard().Password = password;
                }
                catch (ArgumentException)
                {
                    // This is reached when the archive holds several .sql entries: the entry name
                    // is cleared, the error is shown as the comment, and the error is rethrown as
                    // MessageException.
                    SqlFileName = string.Empty;
                    Comment = Devart.DbForge.DbErrorsRes.ErrorSeveralSqlInArchive;
                    throw new MessageException(Devart.DbForge.DbErrorsRes.ErrorSeveralSqlInArchive);
                }
            }
            else
                encoding = Devart.Shell.Common.Utils.FileUtils.GetFileEncoding(fileName);

            // If no system encoding has the detected code page, the current EncodingInfo is kept,
            // and its getter initializes it if needed.
            EncodingInfo = GetSystemEncodings().FirstOrDefault((ei) => ei.CodePage == encoding.CodePage) ?? EncodingInfo;
        }
	}
}
