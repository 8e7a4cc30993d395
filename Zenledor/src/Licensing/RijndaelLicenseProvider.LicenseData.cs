using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Bootstrap;
using i;

namespace Licensing
{
    internal partial class RijndaelLicenseProvider : System.ComponentModel.LicenseProvider
    {
        #region
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsTrial(object target,bool value){((f.LicenseTarget)target).ahq(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpiryDate(object target,DateTime value){((f.LicenseTarget)target).aho(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsActivated(object target,bool value){((f.LicenseTarget)target).ahs(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRetryCount(object target,int value){((f.LicenseTarget)target).ahu(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxCount(object target,int value){((f.LicenseTarget)target).ahw(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsOffline(object target,bool value){((f.LicenseTarget)target).aii(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInterval(object target,int value){((f.LicenseTarget)target).aik(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimeout(object target,int value){((f.LicenseTarget)target).aim(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsLocked(object target,bool value){((f.LicenseTarget)target).aiq(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLevel(object target,int value){((f.LicenseTarget)target).aio(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsVisible(object target,bool value){((f.LicenseTarget)target).aie(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrder(object target,int value){((f.LicenseTarget)target).aig(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStateValue(object target){return((f.LicenseTarget)target).aiz();}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearSortedList(object list){((SortedList)list).Clear();}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToSortedList(object list,object key,object value){((SortedList)list).Add(key,value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsEnabled(object target,bool value){((f.LicenseTarget)target).ahk(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNameText(object target,object value){((f.LicenseTarget)target).ahm((string)value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyText(object target,object value){((f.LicenseTarget)target).aiy((string)value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsRegistered(object target,bool value){((f.LicenseTarget)target).aiw(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsValid(object target,bool value){((f.LicenseTarget)target).ajg(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsBlocked(object target,bool value){((f.LicenseTarget)target).aji(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsLogged(object target,bool value){((f.LicenseTarget)target).aje(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsShown(object target,bool value){((f.LicenseTarget)target).ajc(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsMarked(object target,bool value){((f.LicenseTarget)target).ajk(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsSynced(object target,bool value){((f.LicenseTarget)target).ajm(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCounter(object target,int value){((f.LicenseTarget)target).ajq(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsDirty(object target,bool value){((f.LicenseTarget)target).ajo(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProcessName(object process){return((System.Diagnostics.Process)process).ProcessName;}
         
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProcessesByName(object name){return System.Diagnostics.Process.GetProcessesByName((string)name);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AbsoluteValue(int value){return Math.Abs(value);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareDates(DateTime first,DateTime second){return DateTime.Compare(first,second);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsOnOrAfter(DateTime first,DateTime second){return first>=second;}
          
        internal static bool ReturnTrue(){return true;}
        internal static bool ReturnFalse(){return false;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCipherMode(object algorithm,System.Security.Cryptography.CipherMode mode){((System.Security.Cryptography.SymmetricAlgorithm)algorithm).Mode=mode;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateEncryptor2(object algorithm,object key,object iv){return((System.Security.Cryptography.SymmetricAlgorithm)algorithm).CreateEncryptor((byte[])key,(byte[])iv);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUnicodeEncoding(){return System.Text.Encoding.Unicode;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBytesFromText(object encoding,object text){return((System.Text.Encoding)encoding).GetBytes((string)text);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteBytes(object stream,object buffer,int offset,int count){((System.IO.Stream)stream).Write((byte[])buffer,offset,count);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushCryptoStream(object stream){((System.Security.Cryptography.CryptoStream)stream).FlushFinalBlock();}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToByteArray(object stream){return((System.IO.MemoryStream)stream).ToArray();}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseStream(object stream){((System.IO.Stream)stream).Close();}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToBase64(object bytes){return Convert.ToBase64String((byte[])bytes);}
        internal static bool YieldTrue(){return true;}
        internal static bool YieldFalse(){return false;}
        #endregion
    internal class LicenseKeys
    {
        internal static String LicenseIdKey;internal static String ClientNameKey;internal static String ClientEmailKey;internal static String ProductCodeKey;
        internal static String EditionKey;internal static String ExpiryKey;internal static String PurchaseKey;internal static String ModulesKey;
        internal static String LimitKey;internal static String MachineKey;internal static String VersionKey;internal static String ServerUrlKey;
        internal static String ChecksumKey;internal static String SignatureKey;internal static String NonceKey;internal static String SeatKey;
        internal static String RegionKey;internal static String IssuerKey;internal static String SupportKey;internal static String UpdateKey;
        internal static String ChannelKey;internal static String FeatureKey;internal static String TrialKey;internal static String GraceKey;
        internal static String SeatCountKey;internal static String DeviceCountKey;internal static String LicenseVersionKey;internal static String ModuleMaskKey;
        internal static String SerialNumberKey;internal static String IssueDateKey;internal static String ExpiryDateKey;internal static String OwnerNameKey;
        internal static String PrivilegeKey;internal static String LicenseTypeKey;

        public LicenseKeys()
        {
            Initializer.Initialize();
        }

        static LicenseKeys()
        {
            Initializer.Initialize();
            LicenseIdKey = StringTable.rk(29272);
            ClientNameKey = StringTable.rk(29322);
            ClientEmailKey = StringTable.rk(29338);
            ProductCodeKey = StringTable.rk(29376);
            EditionKey = StringTable.rk(29408);
            ExpiryKey = StringTable.rk(29446);
            PurchaseKey = StringTable.rk(29488);
            ModulesKey = StringTable.rk(29530);
            LimitKey = StringTable.rk(29568);
            MachineKey = StringTable.rk(29606);
            VersionKey = StringTable.rk(29652);
            ServerUrlKey = StringTable.rk(29686);
            ChecksumKey = StringTable.rk(29748);
            SignatureKey = StringTable.rk(29780);
            NonceKey = StringTable.rk(29806);
            SeatKey = StringTable.rk(29836);
            RegionKey = StringTable.rk(29860);
            IssuerKey = StringTable.rk(29898);
            SupportKey = StringTable.rk(29930);
            UpdateKey = StringTable.rk(29972);
            ChannelKey = StringTable.rk(30008);
            FeatureKey = StringTable.rk(30046);
            TrialKey = StringTable.rk(30080);
            GraceKey = StringTable.rk(30116);
            SeatCountKey = StringTable.rk(30144);
            DeviceCountKey = StringTable.rk(30150);
            LicenseVersionKey = StringTable.rk(30156);
            ModuleMaskKey = StringTable.rk(30162);
            SerialNumberKey = StringTable.rk(30168);
            IssueDateKey = StringTable.rk(30174);
            ExpiryDateKey = StringTable.rk(30180);
            OwnerNameKey = StringTable.rk(30186);
            PrivilegeKey = StringTable.rk(30192);
            LicenseTypeKey = StringTable.rk(30200);
        }
    }
    internal class LicenseData
    {
       internal DateTime StartDate;internal DateTime EndDate;internal int SeatCount=0;internal int DeviceCount=0;internal int LicenseVersion=1;
        internal ulong SerialNumber=0;internal int ModuleMask=0;internal String OwnerName="";private String serializedBuffer="";
         
         public LicenseData()
        {
            Initializer.Initialize();
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
           
        internal bool TryReadLicense(String text,byte[] key,byte[] iv)
        {
          byte[] encrypted = System.Convert.FromBase64String(text);
            System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
            rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = rijndael.CreateDecryptor(key,iv);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(encrypted, 0, encrypted.Length);
            cryptoStream.FlushFinalBlock();
            byte[] plainBytes = memoryStream.ToArray();  
            memoryStream.Close();
            cryptoStream.Close();
            text = System.Text.Encoding.Unicode.GetString(plainBytes, 0, plainBytes.Length);  
            try
            {
              String[] fields = text.Split('|');
                for (int index = 0; index < fields.Length / 2; index ++)
                    if (fields[index * 2]==LicenseKeys.SeatCountKey)
                        SeatCount = ParseInt(fields[index * 2 + 1]); 
                    else if (fields[index * 2] == LicenseKeys.DeviceCountKey) 
                        DeviceCount = ParseInt(fields[index *2+ 1]);
                    else if (fields[index * 2] == LicenseKeys.LicenseVersionKey) 
                        LicenseVersion = ParseInt(fields[index *2+ 1]);
                    else if (fields[index * 2] == LicenseKeys.ModuleMaskKey) 
                        ModuleMask = ParseInt(fields[index *2+ 1]);
                    else if (fields[index * 2] == LicenseKeys.SerialNumberKey) 
                        SerialNumber = ParseULong(fields[index *2+ 1]);
                    else if (fields[index * 2] == LicenseKeys.IssueDateKey) 
                        StartDate = ParseDate(fields[index *2+ 1]); 
                    else if (fields[index *2]== LicenseKeys.ExpiryDateKey) 
                        EndDate = ParseDate(fields[index *2+  1]); 
                    else if (fields[index *2]== LicenseKeys.OwnerNameKey) 
                        OwnerName = fields[index *2+  1];
            }  
            catch 
            { 
                return false; 
            }
            return true;
        }

       internal bool IsSentinel(String value)
        {
            if (value == StringTable.rk(30206))
                return true; 
            return false;
        }
        internal int ParseInt(String value) =>Convert.ToInt32(value);
        internal ulong ParseULong(String value) => Convert.ToUInt64(value);
        internal DateTime ParseDate(String value)
        {
            String year = value.Substring(0, 4);
            String month = value.Substring(4, 2);
            String day = value.Substring(6, 2);
            return new DateTime(Convert.ToInt32(year),Convert.ToInt32(month),Convert.ToInt32(day)); 
        }

       internal String Serialize(byte[] key,byte[] iv)
        {
            serializedBuffer = "";
            AppendField(LicenseKeys.SeatCountKey); 
            AppendValue(SeatCount); 
            AppendField(LicenseKeys.DeviceCountKey); 
            AppendValue(DeviceCount); 
            AppendField(LicenseKeys.LicenseVersionKey); 
            AppendValue(LicenseVersion);
            AppendField(LicenseKeys.ModuleMaskKey); 
            AppendValue(ModuleMask); 
            AppendField(LicenseKeys.SerialNumberKey); 
            AppendValue(SerialNumber); 
            AppendField(LicenseKeys.IssueDateKey); 
            AppendValue(StartDate);
            AppendField(LicenseKeys.ExpiryDateKey); 
            AppendValue(EndDate);  
            AppendField(LicenseKeys.OwnerNameKey); 
            AppendValue(OwnerName); 
            byte[] plainBytes = System.Text.Encoding.Unicode.GetBytes(serializedBuffer);
            System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
            rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = rijndael.CreateEncryptor(key,iv);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainBytes, 0, plainBytes.Length);  
            cryptoStream.FlushFinalBlock();
            byte[] encrypted = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            serializedBuffer = System.Convert.ToBase64String(encrypted);
            return serializedBuffer;
        }

        internal void AppendField(String name)
        {
            if (serializedBuffer.Length > 0)
                serializedBuffer += StringTable.rk(30212);
            serializedBuffer += name;
        }
        internal void AppendValue(object value)
        {
            serializedBuffer += StringTable.rk(30218);
            if (value is int)
            {
                serializedBuffer += ((int)value).ToString();
            }
            else if (value is DateTime)
            {
                serializedBuffer = serializedBuffer + ((DateTime)value).Year.ToString(StringTable.rk(30224)) + 
                    ((DateTime)value).Month.ToString(StringTable.rk(30232)) +
                    ((DateTime)value).Day.ToString(StringTable.rk(30240));
            }
            else if (value is ulong) 
            { 
                serializedBuffer += ((ulong)value).ToString(); 
            }
            else if (value is String)
            {
                serializedBuffer += value.ToString();
            }
            else 
            {
                throw new Exception(StringTable.rk(30248));
            }
        }
    }
      private class LicenseRecord
    {
          internal String ProductName;internal System.Collections.ArrayList Entries;internal bool AllowOffline;internal bool AllowExport;
          internal bool IsPaid; internal bool IsBeta;internal bool UseProxy;internal bool ShowWarnings;internal bool AllowReports;internal bool AutoRenew;
          internal bool NotifyExpiry;internal bool AllowTrial;internal bool AllowUpgrade;internal String ContactEmail;internal bool AutoActivate;internal bool AllowRemote;internal bool StrictMode;
          internal String ProductFamily;internal String ServerAddress;internal int MaxRetries;internal int RetryDelay;internal bool UseCache;
          internal bool AllowDebug;internal int GraceDays;internal bool IsLockedOut;internal DateTime NextCheck;internal bool AllowSync;
          internal int PollInterval;internal bool AllowBackup;internal int BackupCount;internal bool AllowEdit;internal int EditWindow;internal bool AllowPrint;
          internal int PrintLimit;internal bool AllowScan;internal bool AllowEmail;internal bool AllowChat;internal bool AllowFiles;internal bool AllowShare;
          internal bool AllowTheme;internal bool AllowPlugins;internal bool AllowApi;internal bool AllowLogs;internal bool AllowExtras;internal bool AllowNotes;
          internal bool AllowMetrics;internal bool AllowAudit;internal bool AllowSupport;internal String WelcomeText;
          internal String HelpUrl;internal String SupportEmail;internal String PurchaseUrl;internal String RenewUrl;
          internal String ContactPhone;internal String ActivationUrl;internal String DeactivationUrl;internal String Signature;
          internal String ExtraData;internal System.Collections.Hashtable ExtraItems;

      public LicenseRecord()
      {
          Initializer.Initialize();
          ProductName = "";
          Entries = new System.Collections.ArrayList();
          AllowOffline = true;
          AllowExport = true;
          ShowWarnings = true;
          NotifyExpiry = true;
          ContactEmail = "";
          AutoActivate = true;
          ProductFamily = StringTable.rk(30284);
          ServerAddress = LicenseKeys.ServerUrlKey;
          MaxRetries = 5;
          GraceDays = 31;
          NextCheck = DateTime.Now.AddDays(1);
          PollInterval = 20;
          BackupCount = 10;
          EditWindow = 60;
          PrintLimit = 1;
          AllowEmail = true;
          AllowChat = true;
          AllowFiles = true;
          AllowShare = true;
          AllowTheme = true;
          AllowPlugins = true;
          AllowApi = true;
          AllowLogs = true;
          AllowExtras = true;
          AllowNotes = true;
          AllowMetrics = true;
          AllowAudit = true;
          WelcomeText = StringTable.rk(30302);
          HelpUrl = StringTable.rk(30614);
          SupportEmail = StringTable.rk(30836);
          PurchaseUrl = StringTable.rk(31264);
          RenewUrl = StringTable.rk(31534);
          ContactPhone = StringTable.rk(31708);
          ActivationUrl = StringTable.rk(32042);
          DeactivationUrl = StringTable.rk(32096);
          Signature = "";
          ExtraData = StringTable.rk(32258);
          ExtraItems = new System.Collections.Hashtable();
      }

        internal bool VerifyLicenseBlob(byte[] blob)
      {
          try 
          {
  System.IO.MemoryStream stream = new System.IO.MemoryStream(blob);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            stream.Position = 0; 
            int signatureLength = reader.ReadInt32();
            byte[] signature = reader.ReadBytes(signatureLength);
            byte[] data = reader.ReadBytes((int)(stream.Length - 4 - (long)signature.Length));
            reader.Close();
            if (RijndaelLicenseProvider.uz(RijndaelLicenseProvider.uy(StringTable.rk(32280)), data, signature)) return true;
            return false;
          }
            catch
          { 
              return false; 
          }
            
      }

       internal bool LoadLicenseBlob(byte[] blob)
        {
            try
            {  
System.IO.MemoryStream stream = new System.IO.MemoryStream(blob);
            System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
            stream.Position = 0; 
            int signatureLength = reader.ReadInt32();
            byte[] signature = reader.ReadBytes(signatureLength);
            byte[] data = reader.ReadBytes((int)(stream.Length - 4 - signature.Length));
            reader.Close();
            String text = System.Text.Encoding.Unicode.GetString(data, 0, data.Length);  
            Entries.Clear();
           ExtraItems.Clear();
            String extra = "";
            String [] fields = text.Split('|');  
           for (int index = 0; index < fields.Length / 2; index ++)
            {
                       String name = fields[index * 2];
                       String value = fields[index * 2 + 1];
                       if (name == StringTable.rk(33114))
                               IsPaid = ParseBool(value);
                       else if (name == StringTable.rk(33158))
                               IsBeta = ParseBool(value);
                       else if (name == StringTable.rk(33192))
                               AllowOffline = ParseBool(value);
                       else if (name == StringTable.rk(33214))
                               AllowExport = ParseBool(value);
                       else if (name == StringTable.rk(33236))
                               UseProxy = ParseBool(value);
                       else if (name == StringTable.rk(33264))
                               ShowWarnings = ParseBool(value);
                       else if (name == StringTable.rk(33274))
                               AllowReports = ParseBool(value);
                       else if (name == StringTable.rk(33284))
                               NotifyExpiry = ParseBool(value);
                       else if (name == StringTable.rk(33296))
                               AllowTrial = ParseBool(value);
                       else if (name == StringTable.rk(33304))
                               AllowUpgrade = ParseBool(value);
                       else if (name == StringTable.rk(33328))
                               ContactEmail = DecodeText(value);
                       else if (name == StringTable.rk(33354))
                               AutoRenew = ParseBool(value);
                       else if (name == StringTable.rk(33364))
                               AutoActivate = ParseBool(value);
                       else if (name == StringTable.rk(33386))
                               AllowRemote = ParseBool(value);
                       else if (name == StringTable.rk(33414))
                               StrictMode = ParseBool(value);
                       else if (name == StringTable.rk(33434))
                               ProductFamily = DecodeText(value);
                       else if (name == StringTable.rk(33464))
                               ServerAddress = DecodeText(value);
                       else if (name == StringTable.rk(33488))
                               MaxRetries = ParseIntValue(value);
                       else if (name == StringTable.rk(33532))
                               RetryDelay = ParseIntValue(value);
                       else if (name == StringTable.rk(33564))
                               UseCache = ParseBool(value);
                       else if (name == StringTable.rk(33602))
                               AllowDebug = ParseBool(value);
                       else if (name == StringTable.rk(33634))
                               GraceDays = ParseIntValue(value);
                       else if (name == StringTable.rk(33678))
                               IsLockedOut = ParseBool(value);
                       else if (name == StringTable.rk(33710))
                               NextCheck = ParseDateValue(value);
                       else if (name == StringTable.rk(33754))
                               AllowSync = ParseBool(value);
                       else if (name == StringTable.rk(33778))
                               PollInterval = ParseIntValue(value);
                       else if (name == StringTable.rk(33814))
                               AllowBackup = ParseBool(value);
                       else if (name == StringTable.rk(33832))
                               BackupCount = ParseIntValue(value);
                       else if (name == StringTable.rk(33862))
                               AllowEdit = ParseBool(value);
                       else if (name == StringTable.rk(33886))
                               EditWindow = ParseIntValue(value);
                       else if (name == StringTable.rk(33922))
                               AllowPrint = ParseBool(value);
                       else if (name == StringTable.rk(33944))
                               PrintLimit = ParseIntValue(value);
                       else if (name == StringTable.rk(33978))
                               AllowScan = ParseBool(value);
                       else if (name == StringTable.rk(33994))
                               AllowEmail = ParseBool(value);
                       else if (name == StringTable.rk(34042))
                               AllowChat = ParseBool(value);
                       else if (name == StringTable.rk(34096))
                               AllowFiles = ParseBool(value);
                       else if (name == StringTable.rk(34122))
                               AllowShare = ParseBool(value);
                       else if (name == StringTable.rk(34156))
                               AllowTheme = ParseBool(value);
                       else if (name == StringTable.rk(34204))
                               AllowPlugins = ParseBool(value);
                       else if (name == StringTable.rk(34230))
                               AllowApi = ParseBool(value);
                       else if (name == StringTable.rk(34256))
                               AllowLogs = ParseBool(value);
                       else if (name == StringTable.rk(34294))
                               AllowNotes = ParseBool(value);
                       else if (name == StringTable.rk(34340))
                               AllowMetrics = ParseBool(value);
                       else if (name == StringTable.rk(34376))
                               AllowAudit = ParseBool(value);
                       else if (name == StringTable.rk(34406))
                               AllowSupport = ParseBool(value);
                       else if (name == StringTable.rk(34430))
                               AllowExtras = ParseBool(value);
                       else if (name == StringTable.rk(34462))
                               WelcomeText = DecodeText(value);
                       else if (name == StringTable.rk(34500))
                               HelpUrl = DecodeText(value);
                       else if (name == StringTable.rk(34538))
                               SupportEmail = DecodeText(value);
                       else if (name == StringTable.rk(34588))
                               PurchaseUrl = DecodeText(value);
                       else if (name == StringTable.rk(34646))
                               RenewUrl = DecodeText(value);
                       else if (name == StringTable.rk(34694))
                               ContactPhone = DecodeText(value);
                       else if (name == StringTable.rk(34736))
                               DeactivationUrl = DecodeText(value);
                       else if (name == StringTable.rk(34772))
                               ActivationUrl = DecodeText(value);
                       else if (name == StringTable.rk(34816))
                               Signature = DecodeText(value);
                       else if (name == StringTable.rk(34860))
                               ExtraData = DecodeText(value);
                       else if (name == StringTable.rk(34886))
                       {
                               extra = DecodeText(value);
                               String[] items = extra.Split('|');  
                               for (int itemIndex = 0; itemIndex < items.Length / 2; itemIndex ++)
                                   ExtraItems.Add(items[itemIndex * 2], items[itemIndex * 2 + 1]);
                       }
            }
            }
            catch 
            { 
                return false; 
            }
            return true;
        }

        internal bool ParseBool(String value)
        {
            if (value == StringTable.rk(34916))
                return true; 
            return false; 
        }
        internal int ParseIntValue(String value)=>Convert.ToInt32(value); 
        internal String DecodeText(String value)
        {
            if (value.Length > 0)
            {
                byte[] bytes = System.Convert.FromBase64String(value);
                return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length).Trim();  
            }
            else 
            {
                return "";
            }
        }
          
        internal DateTime ParseDateValue(String value)
        {
            String year = value.Substring(0, 4);
            String month = value.Substring(4, 2);
            String day = value.Substring(6, 2);
            return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day)); 
        }
      }
    [System.Web.Services.WebServiceBinding(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    internal partial class ActivationService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
          private System.Threading.SendOrPostCallback activateOperationCompleted;
          private RijndaelLicenseProvider.ActivateCompletedEventHandler activateCompleted;
     public ActivationService(String url)
      {
          Initializer.Initialize();
          this.Url = url; 
      }

        public event RijndaelLicenseProvider.ActivateCompletedEventHandler ActivateCompleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                activateCompleted += value; 
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                activateCompleted -= value; 
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Activate"
            , RequestNamespace = "http://tempuri.org/"
            , ResponseNamespace = "http://tempuri.org/"
            , Use = System.Web.Services.Description.SoapBindingUse.Literal
            , ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Activate([System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] license){
        object[] results = this.Invoke(StringTable.rk(34922), new object[] {
                    license});
            return ((byte[])(results[0]));
        }
        public System.IAsyncResult BeginActivate(byte[] license, System.AsyncCallback callback,object asyncState){
            return this.BeginInvoke(StringTable.rk(34942), new object[] {license}, callback,asyncState);
        }
        public byte[] EndActivate(System.IAsyncResult asyncResult){
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
    }
    }
}
