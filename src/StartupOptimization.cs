/*
 * Turns on .NET multicore JIT startup profiling for the given app name when the runtime offers it.
 * ProfileOptimization and its two methods are found by reflection, so on a runtime without them
 * the method just returns. Otherwise it creates the profile folder under the roaming
 * application-data directory, sets that folder as the profile root and then starts the named
 * profile. SetProfileRoot must run before StartProfile.
 */
using System;
using System.IO;
using System.Reflection;

namespace Hwp
{
    //------------------------------------------------------------------------------------------------------------------
    // 멀티코어 JIT 프로필을 사용할 수 있으면 시작 프로필을 켠다.
    //------------------------------------------------------------------------------------------------------------------
    public static class StartupOptimization
    {
        public static void ActivateMultiCoreJit(string appName)
        {
            // Passing false makes a missing type return null instead of throwing an exception.
            Type profileType = Type.GetType("System.Runtime.ProfileOptimization", false);
            if (profileType == null)
                return;

            MethodInfo setProfileRoot = profileType.GetMethod("SetProfileRoot", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(string) }, null);
            MethodInfo startProfile = profileType.GetMethod("StartProfile", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(string) }, null);
            if (setProfileRoot == null || startProfile == null)
                return;

            try
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string companyFolder = Path.Combine(appData, "Talretec");
                string profileRoot = Path.Combine(companyFolder, "ProfileOptimization");
                if (!Directory.Exists(profileRoot))
                {
                    // CreateDirectory also creates the missing parent folder, so both levels
                    // appear in one call.
                    Directory.CreateDirectory(profileRoot);
                }

                setProfileRoot.Invoke(null, new object[] { profileRoot });
                // For appName "Hwp" the file is "Startup.Hwp.profile" under
                // %AppData%\Talretec\ProfileOptimization.
                startProfile.Invoke(null, new object[] { "Startup." + appName + ".profile" });
            }
            catch (Exception)
            {
                // 프로필을 켜지 못해도 실행은 계속한다.
            }
        }
    }
}
