/*
 * Moves the editor's settings between three places: the per-user app data folder, the config-info
 * folder and a backup folder. Apply copies Config{version}.json from PathManager.AppConfigInfoPath
 * into PathManager.AppDataUserAppDir, has the engine reload it, then imports UserDataFile.udf from
 * the config-info folder. Save does the reverse and asks the engine to write its state before
 * copying. Backup copies the live JSON and exports the UDF into AppDataUserAppDir\backup, and
 * Restore copies them back and then deletes that folder, so Restore depends on an earlier Backup.
 * A UDF path read from the registry during Apply is held in userDataFilePath until Restore writes
 * it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Hnc.Controls;
using Hnc.Office.Controls.Manager;
using Hnc.Util;
using Microsoft.Win32;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp
{
    class HwpSpaceConfigManager : HncSpaceConfigManager
    {
        /// <summary>
        /// Holds the UDF path that OnApplyConfigs takes from the registry before blanking the
        /// registry value. OnRestoreLocalConfigs writes it back and then resets it to an empty
        /// string.
        /// </summary>
        string userDataFilePath { get; set; }

        public override void OnApplyConfigs()
        {
            // Maps the two-digit version name to the dotted form used as a registry subkey: "100"
            // gives "10.0", and "110", null or any other value gives "11.0".
            string strVersionName = PathManager.VersionName;
            switch (strVersionName)
            {
                case "100":
                    strVersionName = "10.0";
                    break;
                case "110":
                    strVersionName = "11.0";
                    break;
                default:
                    strVersionName = "11.0";
                    break;
            }

            // userdata경로 저장은 registry로 해놨으니 UDF경로도 여기서 가져와 보자. 
            RegistryKey registryKeyUserData = Registry.CurrentUser.CreateSubKey(@"Software")
                                                            .CreateSubKey(@"TALRETEC")
                                                            .CreateSubKey(@"Hwp")
                                                            .CreateSubKey(strVersionName)
                                                            .CreateSubKey(@"UserDataFilePaths");

            // CreateSubKey opens each level or creates it when absent, so the key is always there.
            // Seeding an empty value keeps the ToString call below from being made on null.
            if (registryKeyUserData.GetValue("UserDataFilePath") == null)
            {
                registryKeyUserData.SetValue("UserDataFilePath", "");
            }

            string registryUserDataFilePath = registryKeyUserData.GetValue("UserDataFilePath").ToString();
            // Only a non-empty stored path replaces the field; an empty value leaves whatever an
            // earlier call kept.
            if (registryUserDataFilePath.Length > 0)
            {
                this.userDataFilePath = registryUserDataFilePath;
            }

            // The registry value is blanked right after it is captured, so it stays empty until
            // OnRestoreLocalConfigs puts the kept path back.
            registryKeyUserData.SetValue("UserDataFilePath", "", RegistryValueKind.String);

            // Applies the JSON config, which reloads engine state, and then imports the UDF from
            // the same config-info folder in non-merge mode. Each step is skipped without error
            // when its file is absent.
            OnApplyAppConfig();
            OnApplyUserDefinedData(PathManager.AppConfigInfoPath, false);
        }

        public override void OnSaveConfigs()
        {
            // OnSaveAppConfig has the engine save its state to AppDataUserAppDir before copying,
            // and then the UDF is exported straight into the config-info folder.
            OnSaveAppConfig();
            OnSaveUserDefinedData(PathManager.AppConfigInfoPath);
        }

        public override void OnBackUpLocalConfigs()
        {
            // A null version name falls back to "110", which gives Config110.json.
            string strVersionName = PathManager.VersionName;
            if (strVersionName == null)
            {
                strVersionName = "110";
            }

            string configFileName = $"Config{strVersionName}.json";
            // The file name is appended directly to AppDataUserAppDir, so that path must already
            // end with a separator, the same as in OnApplyAppConfig.
            string currentConfigJsonFile = $"{PathManager.AppDataUserAppDir}{configFileName}";
            string backupConfigPath = $"{PathManager.AppDataUserAppDir}\\backup\\";
            // The backup folder is created before either the JSON copy or the UDF export writes
            // into it.
            if (!Directory.Exists(backupConfigPath))
            {
                CreateDirectory(backupConfigPath);
            }

            if (File.Exists(currentConfigJsonFile))
            {
                // Engine state is saved before the JSON file is copied, the same order
                // OnSaveAppConfig uses.
                HwpEngineSiteCli cli = HwpEngineSiteCli.GetInstance();
                cli.SaveState();
                FileCopy(currentConfigJsonFile, $"{backupConfigPath}\\{configFileName}", true);
            }

            // The UDF is exported even when no JSON file exists, so a backup can hold only
            // UserDataFile.udf.
            OnSaveUserDefinedData(backupConfigPath);
        }

        public override void OnDeleteLocalConfigs()
        {
            // Deletes the whole config-info folder that Apply reads from and Save writes to;
            // nothing happens when the folder does not exist.
            if (Directory.Exists(PathManager.AppConfigInfoPath))
            {
                PathUtil.Remove(PathManager.AppConfigInfoPath);
            }
        }

        public override void OnRestoreLocalConfigs()
        {
            string strVersionName = PathManager.VersionName;
            if (strVersionName == null)
            {
                strVersionName = "110";
            }

            // File names are built from the two-digit version before the switch below turns
            // strVersionName into the dotted registry form.
            string configFileName = $"Config{strVersionName}.json";
            string currentConfigJsonFile = $"{PathManager.AppDataUserAppDir}{configFileName}";
            string orginalConfigJsonFile = $"{PathManager.AppDataUserAppDir}\\backup\\{configFileName}";

            switch (strVersionName)
            {
                case "100":
                    strVersionName = "10.0";
                    break;

                case "110":
                    strVersionName = "11.0";
                    break;

                default:
                    strVersionName = "11.0";
                    break;
            }

            RegistryKey registryKeyUserData = Registry.CurrentUser.CreateSubKey(@"Software")
                                                            .CreateSubKey(@"TALRETEC")
                                                            .CreateSubKey(@"Hwp")
                                                            .CreateSubKey(strVersionName)
                                                            .CreateSubKey(@"UserDataFilePaths");

            // UDF경로 복원 해야함    
            if (registryKeyUserData.GetValue("UserDataFilePath") == null)
            {
                // When the value is missing, it is created empty and the kept path is not written.
                registryKeyUserData.SetValue("UserDataFilePath", "");
            }
            else if (this.userDataFilePath != null) {
                // Restores the path captured by OnApplyConfigs. Afterwards the field is "" rather
                // than null, so a second restore writes an empty value. If Apply never ran, the
                // field is null and nothing is written.
                registryKeyUserData.SetValue("UserDataFilePath", this.userDataFilePath, RegistryValueKind.String);
            }

            this.userDataFilePath = "";

            // The backup JSON overwrites the live file and LoadState reloads it. Without a backup,
            // the live config is left as it is.
            if (File.Exists(orginalConfigJsonFile))
            {
                FileCopy(orginalConfigJsonFile, currentConfigJsonFile, true);
                HwpEngineSiteCli cli = HwpEngineSiteCli.GetInstance();
                cli.LoadState();
            }

            // The UDF is imported from the backup folder in non-merge mode and the folder is then
            // deleted, so a second restore finds nothing to copy or import.
            string backupUDFPath = $"{PathManager.AppDataUserAppDir}\\backup";
            OnApplyUserDefinedData(backupUDFPath, false);
            if (Directory.Exists(backupUDFPath))
            {
                PathUtil.Remove(backupUDFPath);
            }
        }

        public override void OnChangedAutosaveConfigs()
        {
            // Sends the three autosave settings to the engine under property ids 124, 125 and 126.
            // The idle interval is multiplied by Seconds.PerMinute, so a value of 5 is sent as
            // five times that constant.
            bool bAutoSaveOnline = IsAutoSaveOnline();
            HwpEngineSiteCli cli = HwpEngineSiteCli.GetInstance();
            cli.SetProperty(124, bAutoSaveOnline);

            bool bIdleAutoSaveOnline = IsIdleAutoSaveOnline();
            cli.SetProperty(125, bIdleAutoSaveOnline);

            int interval = GetIdleAutoSaveOnlineInterval();
            cli.SetProperty(126, interval * Hnc.Util.Seconds.PerMinute);
        }
     
        private bool OnApplyAppConfig()
        {
            // Returns true only when the config-info copy exists and is copied over the app data
            // file; LoadState runs only after a successful copy.
            bool result = false;

            string strVersionName = PathManager.VersionName;
            if (strVersionName == null)
            {
                strVersionName = "110";
            }

            string configFileName = string.Format("Config{0}.json", strVersionName);
            string strAppConfigInfoFilePath = PathManager.AppDataUserAppDir + configFileName;
            // With version "110", the source is AppConfigInfoPath\Config110.json and the target is
            // AppDataUserAppDir followed by Config110.json.
            string strLocalConfigInfoFilePath = PathManager.AppConfigInfoPath + "\\" + configFileName;
            if (File.Exists(strLocalConfigInfoFilePath))
            {
                if (FileCopy(strLocalConfigInfoFilePath, strAppConfigInfoFilePath, true))
                {
                    HwpEngineSiteCli cli = HwpEngineSiteCli.GetInstance();
                    cli.LoadState();
                    result = true;
                }
            }

            return result;
        }

        private bool OnSaveAppConfig()
        {
            // Returns true only if the app data file exists and is copied. SaveState runs first in
            // every case, so engine state is written even when the copy is skipped or fails.
            bool result = false;
            HwpEngineSiteCli cli = HwpEngineSiteCli.GetInstance();
            cli.SaveState();

            string strVersionName = PathManager.VersionName;
            if (strVersionName == null)
            {
                strVersionName = "110";
            }

            string configFileName = string.Format("Config{0}.json", strVersionName);
            string strAppConfigInfoFilePath = PathManager.AppDataUserAppDir + configFileName;
            string strLocalConfigInfoFilePath = PathManager.AppConfigInfoPath + "\\" + configFileName;
            if (File.Exists(strAppConfigInfoFilePath))
            {
                if (FileCopy(strAppConfigInfoFilePath, strLocalConfigInfoFilePath, true))
                {
                    result = true;
                }
            }

            return result;
        }

        private bool OnApplyUserDefinedData(string path, bool merge)
        {
            // Returns false when path\UserDataFile.udf is absent or the action cannot be created;
            // otherwise it returns the action's own result.
            bool result = false;
            string udfFilePath = $"{path}\\UserDataFile.udf";
            if (File.Exists(udfFilePath))
            {
                HncAction hncAction = HwpActionManager.GetInstance().CreateAction(32963);
                if (hncAction == null)
                {
                    return false;
                }

                HncParameterSet hncParameterSet = new HncParameterSet(12348);
                hncParameterSet.SetString(28681, udfFilePath);

                // The two integer fields always get opposite values: 1 and 0 when merging, 0 and 1
                // when not.
                if (merge)
                {
                    hncParameterSet.SetInt(28673, 5, 1);
                    hncParameterSet.SetInt(28674, 5, 0);
                }
                else
                {
                    hncParameterSet.SetInt(28673, 5, 0);
                    hncParameterSet.SetInt(28674, 5, 1);
                }

                result = hncAction.Execute(hncParameterSet);

                // Both wrappers are disposed after Execute, the parameter set first.
                hncParameterSet.Dispose();
                hncParameterSet = null;
                hncAction.Dispose();
                hncAction = null;
            }

            return result;
        }

        private bool OnSaveUserDefinedData(string path)
        {
            // Exports the user data to path\UserDataFile.udf. Returns false when the action cannot
            // be created or the version name is null; otherwise it returns the action's result.
            HncAction hncAction = HwpActionManager.GetInstance().CreateAction(32962);
            if (hncAction == null)
            {
                return false;
            }

            HncParameterSet hncParameterSet = new HncParameterSet(12347);

            string strVersionName = PathManager.VersionName;
            if (strVersionName == null)
            {
                return false;
            }

            string conversion = string.Empty;

            hncParameterSet.SetInt(28674, 4, 0);
            hncParameterSet.SetString(28675, conversion);

            string udfFilePath = $"{path}\\UserDataFile.udf";
            hncParameterSet.SetString(28678, udfFilePath);   // save path

            bool result = hncAction.Execute(hncParameterSet);

            hncParameterSet.Dispose();
            hncParameterSet = null;
            hncAction.Dispose();
            hncAction = null;

            return result;
        }
    }
}
