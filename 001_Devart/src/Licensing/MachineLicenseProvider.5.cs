namespace Licensing
{
    using cx;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;

    internal partial class MachineLicenseProvider : LicenseProvider
    {
        private uint formatVersion = 1;

        private static string GetCachedSystemId()
        {
            if (!IsExpiryChecked)
            {
                try
                {
                    IsExpiryChecked = true;
                    ExpiryText = GetWmiProperty(FeatureFlags.atu(2564), FeatureFlags.atu(2024));
                }
                catch
                {
                    ExpiryText = "";
                }
            }
            return ExpiryText;
        }

        private static string GetNetworkAdapterKey()
        {
            if (IsTrialChecked)
            {
                return TrialText;
            }
            IsTrialChecked = true;
            TrialText = "";
            try
            {
                ArrayList arrayList = new ArrayList();
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(FeatureFlags.atu(2610));
                foreach (ManagementObject managementObject in managementObjectSearcher.Get())
                {
                    if (managementObject[FeatureFlags.atu(2672)] != null && managementObject[FeatureFlags.atu(2692)] != null && managementObject[FeatureFlags.atu(2692)].ToString() != FeatureFlags.atu(2722) && managementObject[FeatureFlags.atu(2692)].ToString() != FeatureFlags.atu(2732))
                    {
                        arrayList.Add(managementObject[FeatureFlags.atu(2672)].ToString());
                    }
                }
                managementObjectSearcher = new ManagementObjectSearcher(FeatureFlags.atu(2744));
                ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
                foreach (string text in arrayList)
                {
                    foreach (ManagementObject managementObject2 in managementObjectCollection)
                    {
                        if (managementObject2[FeatureFlags.atu(2814)] != null)
                        {
                            string text2 = managementObject2[FeatureFlags.atu(2814)].ToString();
                            if (text2 == text && managementObject2[FeatureFlags.atu(2024)] != null)
                            {
                                object obj = managementObject2[FeatureFlags.atu(2024)];
                                if (obj == null || obj.ToString() == string.Empty || obj.ToString()[0] == Convert.ToChar(31))
                                {
                                    break;
                                }
                                TrialText = obj.ToString().Trim();
                                return TrialText;
                            }
                        }
                    }
                }
            }
            catch
            {
                TrialText = "";
            }
            return "";
        }

        internal static bool IsLicensedKey(string key)
        {
            if (CacheTable.Contains(key))
            {
                return true;
            }
            return false;
        }

        private static string GetPrimaryKey()
        {
            if (IsHashChecked)
            {
                return LicenseHashText;
            }
            IsHashChecked = true;
            LicenseHashText = "";
            bool flag = false;
            try
            {
                ArrayList arrayList = new ArrayList();
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(FeatureFlags.atu(2610));
                Hashtable hashtable = new Hashtable();
                foreach (ManagementObject managementObject in managementObjectSearcher.Get())
                {
                    if (managementObject[FeatureFlags.atu(2672)] != null && managementObject[FeatureFlags.atu(2692)] != null && managementObject[FeatureFlags.atu(2692)].ToString() != FeatureFlags.atu(2722) && managementObject[FeatureFlags.atu(2692)].ToString() != FeatureFlags.atu(2732))
                    {
                        bool flag2 = true;
                        if (managementObject[FeatureFlags.atu(2824)] != null && managementObject[FeatureFlags.atu(2824)].ToString() == FeatureFlags.atu(2846))
                        {
                            flag2 = false;
                        }
                        if (flag2 && managementObject[FeatureFlags.atu(2824)] != null)
                        {
                            string text = managementObject[FeatureFlags.atu(2824)].ToString().ToUpper();
                            if (text.IndexOf(FeatureFlags.atu(2880)) >= 0 || text.IndexOf(FeatureFlags.atu(2904)) >= 0)
                            {
                                flag2 = false;
                            }
                        }
                        arrayList.Add(managementObject[FeatureFlags.atu(2672)].ToString());
                        if (managementObject[FeatureFlags.atu(2024)] != null && managementObject[FeatureFlags.atu(2024)].ToString().Trim().Length > 0)
                        {
                            dictionary[managementObject[FeatureFlags.atu(2672)].ToString()] = managementObject[FeatureFlags.atu(2024)].ToString().Trim();
                            if (!flag2)
                            {
                                hashtable.Add(managementObject[FeatureFlags.atu(2672)].ToString(), managementObject[FeatureFlags.atu(2672)].ToString());
                            }
                        }
                    }
                }
                managementObjectSearcher = new ManagementObjectSearcher(FeatureFlags.atu(2744));
                ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
                foreach (string text2 in arrayList)
                {
                    foreach (ManagementObject managementObject2 in managementObjectCollection)
                    {
                        if (managementObject2[FeatureFlags.atu(2814)] != null)
                        {
                            string text3 = managementObject2[FeatureFlags.atu(2814)].ToString();
                            if (text3 == text2 && dictionary.ContainsKey(text3))
                            {
                                byte[] array = FeatureFlags.ats(Encoding.Unicode.GetBytes(dictionary[text3]));
                                string text4 = array[3].ToString(FeatureFlags.atu(1578));
                                text4 += array[11].ToString(FeatureFlags.atu(1578));
                                CacheTable.Add(text4, text4);
                                if (!flag && !hashtable.ContainsKey(text3))
                                {
                                    flag = true;
                                    LicenseHashText = dictionary[text3];
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            if (flag)
            {
                return LicenseHashText;
            }
            return "";
        }

        private static string GetSystemProductName()
        {
            if (!IsStoredKeyChecked)
            {
                IsStoredKeyChecked = true;
                try
                {
                    string text = string.Empty;
                    ManagementClass managementClass = new ManagementClass(FeatureFlags.atu(2926));
                    ManagementObjectCollection instances = managementClass.GetInstances();
                    foreach (ManagementObject managementObject in instances)
                    {
                        try
                        {
                            if (text == string.Empty && managementObject.Properties[FeatureFlags.atu(2960)] != null && managementObject.Properties[FeatureFlags.atu(2960)].Value != null)
                            {
                                text = managementObject.Properties[FeatureFlags.atu(2960)].Value.ToString();
                                if (text.Length > 0 && text.IndexOf(FeatureFlags.atu(2986)) >= 0)
                                {
                                    text = "";
                                }
                                if (managementObject.Properties[FeatureFlags.atu(2692)] != null && managementObject.Properties[FeatureFlags.atu(2692)].Value != null)
                                {
                                    if (managementObject.Properties[FeatureFlags.atu(2692)].Value.ToString() == FeatureFlags.atu(2722))
                                    {
                                        text = "";
                                    }
                                    if (managementObject.Properties[FeatureFlags.atu(2692)].Value.ToString() == FeatureFlags.atu(2732))
                                    {
                                        text = "";
                                    }
                                }
                                if (text.Length == 0)
                                {
                                    text = string.Empty;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (text == string.Empty)
                    {
                        text = "";
                    }
                    StoredKeyText = text;
                    if (StoredKeyText.Length > 0)
                    {
                        string[] array = StoredKeyText.Split(new char[]
                        {
                            '\\'
                        });
                        StoredKeyText = array[array.Length - 1];
                    }
                }
                catch
                {
                    StoredKeyText = "";
                }
            }
            return StoredKeyText;
        }

        internal static string GetMacAddress()
        {
            string text = string.Empty;
            try
            {
                long num = (long)Marshal.SizeOf(typeof(AdapterInfo));
                IntPtr intPtr = Marshal.AllocHGlobal(new IntPtr(num));
                int num2 = GetAdaptersInfo(intPtr, ref num);
                if (num2 == 111)
                {
                    intPtr = Marshal.ReAllocHGlobal(intPtr, new IntPtr(num));
                    num2 = GetAdaptersInfo(intPtr, ref num);
                }
                if (num2 == 0)
                {
                    IntPtr ptr = intPtr;
                    AdapterInfo adapterInfo = (AdapterInfo)Marshal.PtrToStructure(ptr, typeof(AdapterInfo));
                    for (int i = 0; i < (long)adapterInfo.Qn79A1GN7Z; i++)
                    {
                        text += adapterInfo.ycX9pPMjPh[i].ToString(FeatureFlags.atu(1578));
                    }
                    Marshal.FreeHGlobal(intPtr);
                }
                else
                {
                    Marshal.FreeHGlobal(intPtr);
                }
            }
            catch
            {
            }
            if (text == string.Empty)
            {
                text = "";
            }
            return text;
        }

        internal static bool IsLicenseValid()
        {
            return true;
        }

        internal static bool IsLicenseExpired()
        {
            return false;
        }

        internal static bool IsTrialActive()
        {
            return true;
        }

        internal static bool IsTrialExpired()
        {
            return false;
        }

        internal static bool IsFeatureEnabled()
        {
            return true;
        }

        internal static bool IsFeatureDisabled()
        {
            return false;
        }

        internal class LicenseStrings
        {
            internal static string SettingKey01;

            internal static string SettingKey02;

            internal static string SettingKey03;

            internal static string SettingKey04;

            internal static string SettingKey05;

            internal static string SettingKey06;

            internal static string SettingKey07;

            internal static string SettingKey08;

            internal static string SettingKey09;

            internal static string SettingKey10;

            internal static string SettingKey11;

            internal static string SettingKey12;

            internal static string SettingKey13;

            internal static string KeyProductCode;

            internal static string SettingKey15;

            internal static string SettingKey16;

            internal static string SettingKey17;

            internal static string SettingKey18;

            internal static string SettingKey19;

            internal static string SettingKey20;

            internal static string SettingKey21;

            internal static string SettingKey22;

            internal static string SettingKey23;

            internal static string SettingKey24;

            internal static string SettingKey25;

            internal static string SettingKey26;

            internal static string KeyLicenseTypeCode;

            internal static string KeyLicenseLevel;

            internal static string KeyVersionNumber;

            internal static string KeyFlags;

            internal static string KeyUniqueId;

            internal static string KeyIssuedDate;

            internal static string KeyStartDate;

            internal static string KeyCustomerName;

            internal static string KeyExpiryDate;

            internal static string KeyIsActive;

            internal static string KeyCustomerEmail;

            internal static string KeyCustomerNote;

            internal static string SettingKey39;

            internal static string SettingKey40;

            static LicenseStrings()
            {
                SettingKey01 = FeatureFlags.atu(3004);
                SettingKey02 = FeatureFlags.atu(3050);
                SettingKey03 = FeatureFlags.atu(3066);
                SettingKey04 = FeatureFlags.atu(3116);
                SettingKey05 = FeatureFlags.atu(3156);
                SettingKey06 = FeatureFlags.atu(3194);
                SettingKey07 = FeatureFlags.atu(3226);
                SettingKey08 = FeatureFlags.atu(3264);
                SettingKey09 = FeatureFlags.atu(3306);
                SettingKey10 = FeatureFlags.atu(3348);
                SettingKey11 = FeatureFlags.atu(3386);
                SettingKey12 = FeatureFlags.atu(3424);
                SettingKey13 = FeatureFlags.atu(3470);
                KeyProductCode = FeatureFlags.atu(3504);
                SettingKey15 = FeatureFlags.atu(3566);
                SettingKey16 = FeatureFlags.atu(3598);
                SettingKey17 = FeatureFlags.atu(3624);
                SettingKey18 = FeatureFlags.atu(3654);
                SettingKey19 = FeatureFlags.atu(3678);
                SettingKey20 = FeatureFlags.atu(3716);
                SettingKey21 = FeatureFlags.atu(3748);
                SettingKey22 = FeatureFlags.atu(3790);
                SettingKey23 = FeatureFlags.atu(3826);
                SettingKey24 = FeatureFlags.atu(3864);
                SettingKey25 = FeatureFlags.atu(3898);
                SettingKey26 = FeatureFlags.atu(3934);
                KeyLicenseTypeCode = FeatureFlags.atu(3962);
                KeyLicenseLevel = FeatureFlags.atu(3968);
                KeyVersionNumber = FeatureFlags.atu(3974);
                KeyFlags = FeatureFlags.atu(3980);
                KeyUniqueId = FeatureFlags.atu(3986);
                KeyIssuedDate = FeatureFlags.atu(3992);
                KeyStartDate = FeatureFlags.atu(3998);
                KeyCustomerName = FeatureFlags.atu(4004);
                KeyExpiryDate = FeatureFlags.atu(4010);
                KeyIsActive = FeatureFlags.atu(4016);
                KeyCustomerEmail = FeatureFlags.atu(4022);
                KeyCustomerNote = FeatureFlags.atu(4028);
                SettingKey39 = FeatureFlags.atu(4034);
                SettingKey40 = FeatureFlags.atu(4042);
            }
        }

        internal class PayloadCipher
        {
            internal DateTime IssuedDate;

            internal DateTime StartDate;

            internal DateTime ExpiryDate;

            internal int LicenseTypeCode;

            internal int LicenseLevel;

            internal int VersionNumber;

            internal ulong UniqueId;

            internal int Flags;

            internal string CustomerName;

            internal bool IsActive;

            internal string CustomerEmail;

            internal string CustomerNote;

            private string serializedPayload;

            public PayloadCipher()
            {
                IssuedDate = DateTime.Now;
                StartDate = DateTime.Now;
                ExpiryDate = new DateTime(1700, 1, 1);
                VersionNumber = 1;
                CustomerName = "";
                IsActive = true;
                CustomerEmail = "";
                CustomerNote = "";
                serializedPayload = "";
            }

            internal bool ParseEncryptedLicense(string encrypted, byte[] key, byte[] iv)
            {
                byte[] array = Convert.FromBase64String(encrypted);
                SymmetricAlgorithm symmetricAlgorithm = FeatureFlags.atr();
                symmetricAlgorithm.Mode = CipherMode.CBC;
                ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(key, iv);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                cryptoStream.Write(array, 0, array.Length);
                cryptoStream.FlushFinalBlock();
                byte[] array2 = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                encrypted = Encoding.Unicode.GetString(array2, 0, array2.Length);
                try
                {
                    string[] array3 = encrypted.Split(new char[]
                    {
                        '|'
                    });
                    for (int i = 0; i < array3.Length / 2; i++)
                    {
                        if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyLicenseTypeCode)
                        {
                            LicenseTypeCode = ParseInt(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyLicenseLevel)
                        {
                            LicenseLevel = ParseInt(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyVersionNumber)
                        {
                            VersionNumber = ParseInt(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyFlags)
                        {
                            Flags = ParseInt(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyUniqueId)
                        {
                            UniqueId = ParseULong(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyIssuedDate)
                        {
                            IssuedDate = ParseDateTime(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyStartDate)
                        {
                            StartDate = ParseDateTime(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyExpiryDate)
                        {
                            ExpiryDate = ParseDateTime(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyIsActive)
                        {
                            IsActive = ParseBool(array3[i * 2 + 1]);
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyCustomerName)
                        {
                            CustomerName = array3[i * 2 + 1];
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyCustomerEmail)
                        {
                            CustomerEmail = array3[i * 2 + 1];
                        }
                        else if (array3[i * 2] == MachineLicenseProvider.LicenseStrings.KeyCustomerNote)
                        {
                            CustomerNote = array3[i * 2 + 1];
                        }
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            }

            internal bool ParseBool(string value)
            {
                if (value == FeatureFlags.atu(296))
                {
                    return true;
                }
                return false;
            }

            internal int ParseInt(string value)
            {
                return Convert.ToInt32(value);
            }

            internal ulong ParseULong(string value)
            {
                return Convert.ToUInt64(value);
            }

            internal DateTime ParseDateTime(string value)
            {
                string s = value.Substring(0, 4);
                string s2 = value.Substring(4, 2);
                string s3 = value.Substring(6, 2);
                string s4 = FeatureFlags.atu(4048);
                string s5 = FeatureFlags.atu(296);
                if (value.Length > 8)
                {
                    s4 = value.Substring(8, 2);
                    s5 = value.Substring(10, 2);
                }
                bool flag = value.EndsWith(FeatureFlags.atu(4054));
                if (flag)
                {
                    return new DateTime(Convert.ToInt32(s), Convert.ToInt32(s2), Convert.ToInt32(s3), Convert.ToInt32(s4), Convert.ToInt32(s5), 0, DateTimeKind.Utc).ToLocalTime();
                }
                return new DateTime(Convert.ToInt32(s), Convert.ToInt32(s2), Convert.ToInt32(s3), Convert.ToInt32(s4), Convert.ToInt32(s5), 0);
            }

            internal string SerializeAndEncrypt(byte[] key, byte[] iv)
            {
                serializedPayload = "";
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyLicenseTypeCode);
                AppendValue(LicenseTypeCode);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyLicenseLevel);
                AppendValue(LicenseLevel);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyVersionNumber);
                AppendValue(VersionNumber);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyFlags);
                AppendValue(Flags);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyUniqueId);
                AppendValue(UniqueId);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyIssuedDate);
                AppendValue(IssuedDate);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyStartDate);
                AppendValue(StartDate);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyExpiryDate);
                AppendValue(ExpiryDate);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyIsActive);
                AppendValue(IsActive);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyCustomerName);
                AppendValue(CustomerName);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyCustomerEmail);
                AppendValue(CustomerEmail);
                AppendKey(MachineLicenseProvider.LicenseStrings.KeyCustomerNote);
                AppendValue(CustomerNote);
                byte[] bytes = Encoding.Unicode.GetBytes(serializedPayload);
                SymmetricAlgorithm symmetricAlgorithm = FeatureFlags.atr();
                symmetricAlgorithm.Mode = CipherMode.CBC;
                ICryptoTransform transform = symmetricAlgorithm.CreateEncryptor(key, iv);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                cryptoStream.Write(bytes, 0, bytes.Length);
                cryptoStream.FlushFinalBlock();
                byte[] array = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                serializedPayload = Convert.ToBase64String(array);
                return serializedPayload;
            }

            internal void AppendKey(string key)
            {
                if (serializedPayload.Length > 0)
                {
                    serializedPayload += FeatureFlags.atu(4064);
                }
                serializedPayload += key;
            }

            internal void AppendValue(object value)
            {
                serializedPayload += FeatureFlags.atu(4064);
                if (value is int)
                {
                    serializedPayload += ((int)value).ToString();
                    return;
                }
                if (value is DateTime)
                {
                    PayloadCipher cipher = this;
                    string text = cipher.serializedPayload;
                    string[] array = new string[6];
                    array[0] = text;
                    array[1] = ((DateTime)value).Year.ToString(FeatureFlags.atu(4070));
                    array[2] = ((DateTime)value).Month.ToString(FeatureFlags.atu(4078));
                    array[3] = ((DateTime)value).Day.ToString(FeatureFlags.atu(4078));
                    array[4] = ((DateTime)value).Hour.ToString(FeatureFlags.atu(4078));
                    array[5] = ((DateTime)value).Minute.ToString(FeatureFlags.atu(4078));
                    cipher.serializedPayload = string.Concat(array);
                    return;
                }
                if (value is ulong)
                {
                    serializedPayload += ((ulong)value).ToString();
                    return;
                }
                if (value is string)
                {
                    serializedPayload += value.ToString();
                    return;
                }
                if (value is bool)
                {
                    if ((bool)value)
                    {
                        serializedPayload += FeatureFlags.atu(296);
                        return;
                    }
                    serializedPayload += FeatureFlags.atu(4048);
                    return;
                }
                throw new Exception(FeatureFlags.atu(4086));
            }
        }

        internal partial class LicenseData
        {
            internal string DisplayName;

            internal ArrayList Entries;

            internal bool AllowTrial;

            internal bool AllowOffline;

            internal bool ShowReminder;

            internal bool AllowExport;

            internal bool AllowPrint;

            internal string Title;

            internal string Description;

            internal bool ShowSplash;

            internal bool AllowNetwork;

            internal bool EnableCheck;

            internal bool AllowEdit;

            internal bool AllowSave;

            internal bool EnableLog;

            internal bool AllowImport;

            internal bool ShowAbout;

            internal bool ShowHelp;

            internal string Footer;

            internal bool ValidateOnStart;

            internal bool AllowRenew;

            internal bool AllowUpgrade;

            internal string SupportUrl;

            internal bool ShowContact;

            internal int TrialLengthDays;

            internal string ProductCode;

            internal int MaxActivations;

            internal int MinRetries;

            internal bool AllowOverride;

            internal bool AllowReset;

            internal int MaxDaysOffline;

            internal bool AllowRoaming;

            internal DateTime NextCheckTime;

            internal bool AllowClone;

            internal int ReminderDays;

            internal bool AllowDebug;

            internal int GraceDays;

            internal bool AllowBypass;

            internal int TimeoutSeconds;

            internal bool AllowCache;

            internal int RetryCount;

            internal bool AllowShare;

            internal bool CheckHardware;

            internal bool CheckNetwork;

            internal bool CheckDisk;

            internal bool CheckBios;

            internal bool CheckCpu;

            internal bool CheckMemory;

            internal bool CheckOs;

            internal bool CheckDate;

            internal bool CheckClock;

            internal bool CheckRegistry;

            internal bool CheckFiles;

            internal bool CheckProcess;

            internal bool CheckService;

            internal bool CheckUser;

            internal bool CheckLocale;

            internal bool CheckVersion;

            internal string MessageTrial;

            internal string MessageExpired;

            internal string MessageInvalid;

            internal string MessageActivate;

            internal string MessageRenew;

            internal string MessageOffline;

            internal string MessageNetworkError;

            internal string MessageUpgrade;

            internal string MessageSupport;

            internal string MessageWarning;

            internal string MessageSuccess;

            internal bool ShowBanner;

            internal int RenewWindowDays;

            internal string Notes;

            internal string LicenseFileName;

            internal Hashtable SettingsMap;

            internal static MachineLicenseProvider.LicenseCallbackTable CachedInstance;

            public LicenseData()
            {
                DisplayName = "";
                Entries = new ArrayList();
                AllowTrial = true;
                AllowOffline = true;
                Title = "";
                Description = "";
                EnableCheck = true;
                EnableLog = true;
                Footer = "";
                ValidateOnStart = true;
                SupportUrl = FeatureFlags.atu(4122);
                TrialLengthDays = 28;
                ProductCode = MachineLicenseProvider.LicenseStrings.KeyProductCode;
                MaxActivations = 5;
                MaxDaysOffline = 31;
                NextCheckTime = DateTime.Now.AddDays(1.0);
                ReminderDays = 20;
                GraceDays = 10;
                TimeoutSeconds = 60;
                RetryCount = 1;
                CheckHardware = true;
                CheckNetwork = true;
                CheckDisk = true;
                CheckBios = true;
                CheckCpu = true;
                CheckMemory = true;
                CheckOs = true;
                CheckDate = true;
                CheckClock = true;
                CheckRegistry = true;
                CheckFiles = true;
                CheckProcess = true;
                CheckUser = true;
                CheckLocale = true;
                CheckVersion = true;
                MessageTrial = FeatureFlags.atu(4140);
                MessageExpired = FeatureFlags.atu(4452);
                MessageInvalid = FeatureFlags.atu(4674);
                MessageActivate = FeatureFlags.atu(5102);
                MessageRenew = FeatureFlags.atu(5372);
                MessageOffline = FeatureFlags.atu(5546);
                MessageNetworkError = FeatureFlags.atu(5880);
                MessageUpgrade = FeatureFlags.atu(5934);
                MessageSupport = FeatureFlags.atu(6096);
                MessageWarning = FeatureFlags.atu(6288);
                MessageSuccess = FeatureFlags.atu(6474);
                ShowBanner = true;
                RenewWindowDays = 90;
                Notes = "";
                LicenseFileName = FeatureFlags.atu(6584);
                SettingsMap = new Hashtable();
            }

            internal bool VerifySignature(byte[] data)
            {
                try
                {
                    MemoryStream memoryStream = new MemoryStream(data);
                    BinaryReader binaryReader = new BinaryReader(memoryStream);
                    memoryStream.Position = 0L;
                    byte[] array = binaryReader.ReadBytes(binaryReader.ReadInt32());
                    byte[] array2 = binaryReader.ReadBytes((int)(memoryStream.Length - 4L - array.Length));
                    binaryReader.Close();
                    if (MachineLicenseProvider.VerifySignature(MachineLicenseProvider.CreateVerifier(FeatureFlags.atu(334), 2048), array2, array))
                    {
                        return true;
                    }
                    return false;
                }
                catch
                {
                    return false;
                }
            }

            private static byte[] ReadChunk(ref int offset, byte[] data)
            {
                byte[] array = new byte[(int)data[offset]];
                Array.Copy(data, offset + 1, array, 0, array.Length);
                offset = offset + 1 + array.Length;
                return array;
            }
        }
    }
}
