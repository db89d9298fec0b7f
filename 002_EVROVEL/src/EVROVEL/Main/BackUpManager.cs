/*
 * Moves a user's business settings between the live services and serialized files so that they
 * survive a software upgrade. StartBackup works only while the old load mode is active. It
 * switches to the new mode, then writes three files through ConfigFile under the
 * PLATFORM_BACKUP_DIR setting: the licence user's region and agent, the user scheme settings of
 * each scheme in the scheme list, and the ITENS custom entries. RestoreBackup reads the same three
 * files back in a fixed order, pushes each record into its service, deletes each file after use
 * and restarts the application. Private converters copy fields between platform entities and the
 * backup classes.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.IO;
using EVROVEL.Framework;
using EVROVEL.Common;
using EVROVEL.Controls;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.IServices;
namespace EVROVEL.Main
{
    /// <summary>
    /// Serializable snapshot of the licence user's region names and ids plus agent id and name;
    /// onBackupArea fills it and onRestoreArea writes each field back onto the licence user.
    /// </summary>
    [Serializable]
    public class BackupArea
    {
        public string PROVINCE { get; set; }
        public Int64 PROVINCEID { get; set; }
        public string CITY { get; set; }
        public Int64 CITYID { get; set; }
        public string COUNTRY { get; set; }
        public Int64 COUNTRYID { get; set; }
        public string AGENTID { get; set; }
        public string AGENTNAME { get; set; }
    }
    /// <summary>
    /// 备份和还原数据
    /// </summary>
    public class BackUpManager
    {
        /// <summary>
        /// Names of the three backup files; each is passed with PLATFORM_BACKUP_DIR to ConfigFile
        /// when writing and reading, and is joined to the resolved directory when restore deletes
        /// the file.
        /// </summary>
        string UserFileName = "BackupUser.dat";
        string AreaFileName = "BackupArea.dat";
        string CustomFileName = "BackupCustom.dat";
        //kg各区域保存文件文件名
        string OldUserFileName = "user_props.dat";
        string OldAreaFileName = "area_props.dat";
        string OldCustomFileName = "fav_custom.dat";
        byte[] AESKey = System.Text.Encoding.UTF8.GetBytes("<AES_KEY_PLACEHOLDER>");
        /// <summary>
        /// 得到备份管理的唯一实例
        /// </summary>
        public static BackUpManager Instance
        {
            // Creates the single manager on first access and returns the same object afterwards;
            // the private constructor leaves this property as the only way to get one.
            get
            {
                if (m_manger == null)
                {
                    m_manger = new BackUpManager();
                }
                return m_manger;
            }
        }
        private static BackUpManager m_manger = null;
        private BackUpManager() { }
        /// <summary>
        /// Reads the ProgramData value under the current user's software key and returns an empty
        /// string when the key or the value is missing, which StartBackup treats as no directory to
        /// store.
        /// </summary>
        private string getDirFromReg()
        {
            string result = string.Empty;
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\示例软件");//可自定备份路径在注册表位置
            if (registryKey != null)
            {
                object value = registryKey.GetValue("ProgramData");
                if (value != null)
                {
                    result = value.ToString();
                }
                registryKey.Close();
            }
            return result;
        }

        /// <summary>
        /// 开始执行一键备份操作
        /// </summary>
        public void StartBackup()
        {
            //修改业务系统数据加载方式 若以已经是新的加载方式则跳过
            EVROVEL.Common.MethodConstant mc = new Common.MethodConstant();
            // When mc.IsOldLoadMode() returns false, nothing is written and mc.SetNewLoadMode() is
            // not called; the user only sees the notice.
            if (!mc.IsOldLoadMode())
            {
                Success_BackUp upToDateNotice = new Success_BackUp();
                upToDateNotice.SHOW_TIME = 1000;
                upToDateNotice.ShowMessageForm(null, "数据文件已经升级，无需备份。");
                return;
            }
            else mc.SetNewLoadMode();
            // The registry directory is saved under PLATFORM_BACKUP_DIR before any file is
            // written, because every ConfigFile below is keyed ConfigLogWriter that setting.
            string dir = getDirFromReg();
            // An empty result leaves any earlier PLATFORM_BACKUP_DIR value in place instead of
            // overwriting it with nothing.
            if (dir != string.Empty)
            {
                ConfigLogWriter.SaveConfig(Consts.PLATFORM_BACKUP_DIR, dir);
            }
            // Area, then user settings, then customs are written; an exception in any of them
            // leaves StartBackup before the success notice and both log entries.
            onBackupArea();
            onBackupUser();
            onBackupCustom();
            Success_BackUp successNotice = new Success_BackUp();
            successNotice.SHOW_TIME = 1000;
            successNotice.ShowMessageForm(null, "备份成功,请更新软件到最新版本。");
            ConfigLogWriter.AddIMSimpleLogInfo("一键备份", 2);
            ConfigLogWriter.AddSimpleLogInfo(DateTime.Now, LOG_TYPE.BACKUP);
        }
        /// <summary>
        /// 备份用户数据
        /// </summary>
        private void onBackupUser()
        {
            // Collects, for each scheme in the shared scheme list, all user scheme rows for its
            // combination label and scheme class; schemes with no rows add nothing, and an empty
            // total still writes an empty list to the file.
            List<PLATFORM_USER> list = new List<PLATFORM_USER>();
            SendSchemeDefaultService.schemeList.ForEach(o =>
            {
                var listones = UserSchemeSettingsService.AllUserSchemeByUser(o.CombinationLabel, o.SchemeClass);
                if (listones.Any())
                    list.AddRange(listones);
            });
            List<BackupUser> backUpList = new List<BackupUser>();
            foreach (PLATFORM_USER entity in list)
            {
                // The backup copy keeps INCLUDE and COMBINATIONLABEL, which restore uses to choose
                // the scheme service and the target label rather than copying them back onto the
                // entity.
                backUpList.Add(PlatformUserToBackuUser(entity));
            }
            EVROVEL.Common.ConfigFile cf = new EVROVEL.Common.ConfigFile(Consts.PLATFORM_BACKUP_DIR, UserFileName);
            cf.setValue(backUpList);
        }
        /// <summary>
        /// 备份收件自定义数据
        /// </summary>
        private void onBackupCustom()
        {
            // Only custom entries of type ITENS are saved; each is copied field by field into a
            // BackupCustom before the whole list goes to one file.
            IList<PLATFORM_CUSTOM> list = CustomService.AllUserCustomByType(CustomType.ITENS);
            List<BackupCustom> backUpList = new List<BackupCustom>();
            foreach (PLATFORM_CUSTOM entity in list)
            {
                backUpList.Add(PlatformCustomToBackupCustom(entity));
            }
            EVROVEL.Common.ConfigFile cf = new EVROVEL.Common.ConfigFile(Consts.PLATFORM_BACKUP_DIR, CustomFileName);
            cf.setValue(backUpList);
        }
        /// <summary>
        /// 备份区域信息
        /// </summary>
        private void onBackupArea()
        {
            // Region fields go through an APP_AREA so the shared converter can be reused; the
            // agent fields are not part of APP_AREA and are set on the result afterwards.
            APP_USER user = SendSchemeDefaultService.GetMyServe<ILicenceService>().LicenceUser;
            APP_AREA entity = new APP_AREA();
            entity.PROVINCE = user.PROVINCE;
            entity.PROVINCEID = user.PROVINCEID;
            entity.CITY = user.CITY;
            entity.CITYID = user.CITYID;
            entity.COUNTRY = user.COUNTRY;
            entity.COUNTRYID = user.COUNTRYID;
            BackupArea back = PlatfromAreaToBackupArea(entity);
            // The cast to BA_APP_USER throws InvalidCastException if the licence user is another
            // APP_USER type, and the area file is then not written.
            back.AGENTID = ((BA_APP_USER)user).AGENTID;
            back.AGENTNAME = ((BA_APP_USER)user).AGENTNAME;
            EVROVEL.Common.ConfigFile cf = new EVROVEL.Common.ConfigFile(Consts.PLATFORM_BACKUP_DIR, AreaFileName);
            cf.setValue(back);
        }
        /// <summary>
        /// 开始执行一键还原
        /// </summary>
        public void RestoreBackup()
        {
            // The order is user preferences, then area, then mc.SetNewLoadMode(), then customs, then
            // the success notice. Logs are written before the restart because nothing after Restart
            // and Exit runs.
            try
            {
                //修改业务系统数据加载方式
                EVROVEL.Common.MethodConstant mc = new Common.MethodConstant();
                onRestoreUser();
                onRestoreArea();
                mc.SetNewLoadMode();
                onRestoreCustom();
                Success_BackUp successNotice = new Success_BackUp();
                successNotice.SHOW_TIME = 1000;
                successNotice.ShowMessageForm(null, "还原成功。");
                ConfigLogWriter.AddIMSimpleLogInfo("一键还原", 2);
                ConfigLogWriter.AddSimpleLogInfo(DateTime.Now, LOG_TYPE.RESTORE);
                // Restart starts a new instance and Exit ends this one, so the restored settings
                // are loaded by the new process.
                System.Windows.Forms.Application.Restart();
                Environment.Exit(0);
            }
            catch (Exception exc)
            {
                // A step that fails is told, and the program goes on without a restart.
                Success_BackUp failureNotice = new Success_BackUp();
                failureNotice.SHOW_TIME = 1000;
                failureNotice.ShowMessageForm(null, "还原失败：" + exc.Message);
            }
        }
        /// <summary>
        /// 还原区域信息
        /// </summary>
        private void onRestoreArea()
        {
            // The same cast as in backup; if it fails, RestoreBackup catches the exception and
            // shows the failure notice.
            BA_APP_USER user = (BA_APP_USER)SendSchemeDefaultService.GetMyServe<ILicenceService>().LicenceUser;
            EVROVEL.Common.MethodConstant mc = new Common.MethodConstant();
            // The directory is resolved only to build the path used to delete the file, while
            // reading still goes through ConfigFile with the setting key. An empty setting or a
            // folder that does not exist falls back to the program base directory with
            // KFilePath.Txt appended.
            string backupDir = mc.GetConfig(Consts.PLATFORM_BACKUP_DIR);
            if (string.IsNullOrEmpty(backupDir) || !Directory.Exists(backupDir))
            {
                backupDir = AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt;
            }
            string file = Path.Combine(backupDir, AreaFileName);
            EVROVEL.Common.ConfigFile cf = new EVROVEL.Common.ConfigFile(Consts.PLATFORM_BACKUP_DIR, AreaFileName);
            BackupArea back = cf.getValue<BackupArea>();
            // A null result leaves the licence user unchanged, and any leftover file is still
            // removed.
            if (back == null)
            {
                if (File.Exists(file)) File.Delete(file);
                return;
            }
            user.PROVINCE = back.PROVINCE;
            user.PROVINCEID = back.PROVINCEID;
            user.CITY = back.CITY;
            user.CITYID = back.CITYID;
            user.COUNTRY = back.COUNTRY;
            user.COUNTRYID = back.COUNTRYID;
            user.AGENTID = back.AGENTID;
            user.AGENTNAME = back.AGENTNAME;
            // All eight fields are overwritten, empty ones included, and the licence user is saved
            // once; if saving throws, the file stays because deletion comes after.
            SendSchemeDefaultService.GetMyServe<ILicenceService>().SaveLicenceUser(user);
            if (File.Exists(file)) File.Delete(file);
        }
        /// <summary>
        /// 还原用户偏好设置（打印设置）
        /// </summary>
        private void onRestoreUser()
        {
            EVROVEL.Common.MethodConstant mc = new Common.MethodConstant();
            string backupDir = mc.GetConfig(Consts.PLATFORM_BACKUP_DIR);
            if (string.IsNullOrEmpty(backupDir) || !Directory.Exists(backupDir))
            {
                backupDir = AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt;
            }
            string file = Path.Combine(backupDir, UserFileName);
            EVROVEL.Common.ConfigFile cf = new EVROVEL.Common.ConfigFile(Consts.PLATFORM_BACKUP_DIR, UserFileName);
            var backupUsers = new List<BackupUser>();
            // Any exception from reading is swallowed and the empty list from above is kept, so a
            // bad user file restores nothing but is still deleted below; a null result is handled
            // by the check that follows.
            try
            {
                backupUsers = cf.getValue<List<BackupUser>>();
            }
            catch
            {

            }

            if (backupUsers != null && backupUsers.Count > 0)
            {
                foreach (BackupUser back in backupUsers)
                {
                    // INCLUDE picks the scheme service for this record; a label that does not
                    // exist yet is created first so that the edit has a row to update.
                    var userServe = BaseScheme.GetBaseScheme(back.INCLUDE);
                    if (!userServe.SchemeUser_Exist(back.COMBINATIONLABEL))
                    {
                        userServe.SchemeUser_Add(back.COMBINATIONLABEL);
                    }
                    var entity = backuUserToPlatformUser(back);
                    // The edit is keyed by the stored combination label, and its field values come
                    // from the backup copy.
                    userServe.SchemeUser_EditByUserId(entity, back.COMBINATIONLABEL);
                }
            }
            if (File.Exists(file)) File.Delete(file);
        }
        /// <summary>
        /// 还原收件自定义
        /// </summary>
        private void onRestoreCustom()
        {
            EVROVEL.Common.MethodConstant mc = new Common.MethodConstant();
            string backupDir = mc.GetConfig(Consts.PLATFORM_BACKUP_DIR);
            if (string.IsNullOrEmpty(backupDir) || !Directory.Exists(backupDir))
            {
                backupDir = AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt;
            }
            string file = Path.Combine(backupDir, CustomFileName);
            EVROVEL.Common.ConfigFile cf = new EVROVEL.Common.ConfigFile(Consts.PLATFORM_BACKUP_DIR, CustomFileName);
            // Unlike user restore, a read failure here is not caught locally. It ends
            // RestoreBackup in its catch block, after users, area and load mode are already
            // restored, and the file stays in place.
            List<BackupCustom> backupCustoms = cf.getValue<List<BackupCustom>>();
            if (backupCustoms == null || backupCustoms.Count < 1)
            {
                if (File.Exists(file)) File.Delete(file);
                return;
            }
            // Each entry is added as new through AddUserCustomWithfav; this method makes no check
            // against existing entries.
            foreach (BackupCustom back in backupCustoms)
            {
                PLATFORM_CUSTOM entity = backupCustomToPlatformCustom(back);
                CustomService.AddUserCustomWithfav(entity);
            }
            if (File.Exists(file)) File.Delete(file);
        }
        /// <summary>
        /// 把解析的重量数据备份数据对象转换为平台对象
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        private PLATFORM_CUSTOM backupCustomToPlatformCustom(BackupCustom back)
        {
            // This field-ConfigLogWriter-field copy must mirror PlatformCustomToBackupCustom. A field added on
            // one side only is lost across backup and restore.
            PLATFORM_CUSTOM entity = new PLATFORM_CUSTOM();
            entity.AGENTID = back.AGENTID;
            entity.ARGS = back.ARGS;
            entity.CREATETIME = back.CREATETIME;
            entity.EDITTIME = back.EDITTIME;
            entity.FAV = back.FAV;
            entity.GROUPS = back.GROUPS;
            entity.ID = back.ID;
            entity.KEYS = back.KEYS;
            entity.NAME = back.NAME;
            entity.PARENTNAME = back.PARENTNAME;
            entity.STATUS = back.STATUS;
            entity.TAG = back.TAG;
            entity.TYPE = back.TYPE;
            entity.USER = back.USER;
            entity.VALUE = back.VALUE;
            entity.TAG2 = back.TAG2;
            entity.TAG3 = back.TAG3;
            return entity;
        }
        /// <summary>
        /// 把备份保存的用户数据对象转换为平台对象
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        private PLATFORM_USER backuUserToPlatformUser(BackupUser back)
        {
            // The field list must stay in step with PlatformUserToBackuUser for a field to survive
            // a backup and restore; INCLUDE and COMBINATIONLABEL are left out because
            // onRestoreUser uses them separately.
            PLATFORM_USER entity = new PLATFORM_USER();
            entity.ARGS = back.ARGS;
            entity.BROADTIME = back.BROADTIME;
            entity.CREATETIME = back.CREATETIME;
            entity.FLOOR = back.FLOOR;
            entity.GROUPS = back.GROUPS;
            entity.KEYS = back.KEYS;
            entity.MINJSZL = back.MINJSZL;
            entity.NAME = back.NAME;
            entity.PARENTNAME = back.PARENTNAME;
            entity.SACCTYPE = back.SACCTYPE;
            entity.SLMONEY = back.SLMONEY;
            entity.SORTING = back.SORTING;
            entity.STATUS = back.STATUS;
            entity.STMONEY = back.STMONEY;
            entity.TAG = back.TAG;
            entity.TYPE = back.TYPE;
            entity.USER = back.USER;
            entity.VALUE = back.VALUE;
            entity.VALUE2 = back.VALUE2;
            entity.VALUE3 = back.VALUE3;
            entity.XJTIME = back.XJTIME;
            entity.ZXMONEY = back.ZXMONEY;
            entity.ZZETIME = back.ZZETIME;
            entity.TAG2 = back.TAG2;
            entity.TAG3 = back.TAG3;
            entity.BIGTSTATUS = back.BIGTSTATUS;
            entity.ISUPORG = back.ISUPORG;
            entity.ISUPSYSTEM = back.ISUPSYSTEM;
            entity.ISWEIGHT = back.ISWEIGHT;
            entity.LOCAL = back.LOCAL;
            entity.OMID = back.OMID;
            entity.OMTIME = back.OMTIME;
            entity.PACETIME = back.PACETIME;
            entity.SENDMODE = back.SENDMODE;
            entity.SISIGN = back.SISIGN;
            return entity;
        }
        /// <summary>
        /// 把业务系统区域对象转换为平台区域对象
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        private APP_AREA backupAreaToPlatfromArea(BackupArea back)
        {
            // Copies only the six region fields; agent id and name exist on BackupArea alone.
            APP_AREA entity = new APP_AREA();
            entity.PROVINCE = back.PROVINCE;
            entity.PROVINCEID = back.PROVINCEID;
            entity.CITY = back.CITY;
            entity.CITYID = back.CITYID;
            entity.COUNTRY = back.COUNTRY;
            entity.COUNTRYID = back.COUNTRYID;
            return entity;
        }
        /// <summary>
        /// 把解析的重量数据平台对象转换为备份对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private BackupCustom PlatformCustomToBackupCustom(PLATFORM_CUSTOM entity)
        {
            BackupCustom back = new BackupCustom();
            back.AGENTID = entity.AGENTID;
            back.ARGS = entity.ARGS;
            back.CREATETIME = entity.CREATETIME;
            back.EDITTIME = entity.EDITTIME;
            back.FAV = entity.FAV;
            back.GROUPS = entity.GROUPS;
            back.ID = entity.ID;
            back.KEYS = entity.KEYS;
            back.NAME = entity.NAME;
            back.PARENTNAME = entity.PARENTNAME;
            back.STATUS = entity.STATUS;
            back.TAG = entity.TAG;
            back.TYPE = entity.TYPE;
            back.USER = entity.USER;
            back.VALUE = entity.VALUE;
            back.TAG2 = entity.TAG2;
            back.TAG3 = entity.TAG3;
            return back;
        }
        /// <summary>
        /// 把平台的用户数据对象转换为备份对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private BackupUser PlatformUserToBackuUser(PLATFORM_USER entity)
        {
            // INCLUDE and COMBINATIONLABEL are stored because the restore side needs them to
            // locate the scheme and its label.
            BackupUser back = new BackupUser();
            back.INCLUDE = entity.INCLUDE;
            back.COMBINATIONLABEL = entity.COMBINATIONLABEL;
            back.ARGS = entity.ARGS;
            back.BROADTIME = entity.BROADTIME;
            back.CREATETIME = entity.CREATETIME;
            back.FLOOR = entity.FLOOR;
            back.GROUPS = entity.GROUPS;
            back.KEYS = entity.KEYS;
            back.MINJSZL = entity.MINJSZL;
            back.NAME = entity.NAME;
            back.PARENTNAME = entity.PARENTNAME;
            back.SACCTYPE = entity.SACCTYPE;
            back.SLMONEY = entity.SLMONEY;
            back.SORTING = entity.SORTING;
            back.STATUS = entity.STATUS;
            back.STMONEY = entity.STMONEY;
            back.TAG = entity.TAG;
            back.TYPE = entity.TYPE;
            back.USER = entity.USER;
            back.VALUE = entity.VALUE;
            back.VALUE2 = entity.VALUE2;
            back.VALUE3 = entity.VALUE3;
            back.XJTIME = entity.XJTIME;
            back.ZXMONEY = entity.ZXMONEY;
            back.ZZETIME = entity.ZZETIME;
            back.TAG2 = entity.TAG2;
            back.TAG3 = entity.TAG3;
            back.BIGTSTATUS = entity.BIGTSTATUS;
            back.ISUPORG = entity.ISUPORG;
            back.ISUPSYSTEM = entity.ISUPSYSTEM;
            back.ISWEIGHT = entity.ISWEIGHT;
            back.LOCAL = entity.LOCAL;
            back.OMID = entity.OMID;
            back.OMTIME = entity.OMTIME;
            back.PACETIME = entity.PACETIME;
            back.SENDMODE = entity.SENDMODE;
            back.SISIGN = entity.SISIGN;
            return back;
        }
        /// <summary>
        /// 把平台的区域对象转换为备份对象
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private BackupArea PlatfromAreaToBackupArea(APP_AREA entity)
        {
            // The agent fields stay null here; onBackupArea sets them from the licence user.
            BackupArea back = new BackupArea();
            back.PROVINCE = entity.PROVINCE;
            back.PROVINCEID = entity.PROVINCEID;
            back.CITY = entity.CITY;
            back.CITYID = entity.CITYID;
            back.COUNTRY = entity.COUNTRY;
            back.COUNTRYID = entity.COUNTRYID;
            return back;
        }

        /// <summary>
        /// 导入时向文件流的前16字节写入随机字节，用于Aes加密算法
        /// </summary>
        /// <param name="fStream">文件流</param>
        private static void AddRandomByte(Stream fStream)
        {
            // Draws 16 bytes one at a time from the cryptographic generator into a buffer. It then
            // writes them at position 0, overwriting the first 16 bytes of the stream rather than
            // inserting before them.
            MemoryStream memStream = new MemoryStream();
            RandomNumberGenerator rng = RandomNumberGenerator.Create();
            byte[] oneByte = new byte[1];
            //生成16个随机二进制字节, Aes要求的长度
            for (int i = 0; i < 16; i++)
            {
                rng.GetBytes(oneByte);
                memStream.WriteByte(oneByte[0]);
            }
            // Seeking is needed because the position of the stream passed in is not known.
            fStream.Seek(0, SeekOrigin.Begin);
            fStream.Write(memStream.ToArray(), 0, (int)memStream.Length);
            memStream.Close();
        }
        /// <summary>
        /// 导入时清除文件流前16字节的0～255无规则随机字节
        /// </summary>
        /// <param name="fStream">文件流</param>
        private static void ClearRandorByte(Stream fStream)
        {
            byte[] b = new byte[16];
            fStream.Seek(0, SeekOrigin.Begin);
            fStream.Read(b, 0, 16);
            int rb = b.Max();

            int count = 0;
            foreach (byte value in b)
            {
                if (value > rb)
                    count++;
            }

            byte[] destArray = new byte[(int)fStream.Length - count];
            fStream.Seek(count, SeekOrigin.Begin);
            fStream.Read(destArray, 0, (int)fStream.Length - count);

            // The stream is emptied with SetLength(0) and then rewritten from the start with the
            // bytes read from offset count, so its length drops by count.
            fStream.Seek(0, SeekOrigin.Begin);
            fStream.SetLength(0);

            fStream.Write(destArray, 0, destArray.Length);

        }
    }
}
