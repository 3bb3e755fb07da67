using System;
using System.IO;
using System.Text.Json;

namespace Ixtelin.Synapse3.Common
{
   /// <summary>
   /// Reads and saves the application's settings file, Ixtelin/Synapse3/settings.json in the
   /// user's local application data folder.
   /// </summary>
   public static class UtilityFunctions
   {
      #region Properties

      private static string SettingFilePath => Path.Combine(
         Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify),
         "Ixtelin", "Synapse3", "settings.json");

      #endregion Properties

      #region Public Methods

      /// <summary>
      /// Saves the process's settings, making the file's folder where needed, so that the next
      /// start reads them.
      /// </summary>
      public static void UpdateSetting()
      {
         string path = SettingFilePath;
         Directory.CreateDirectory(Path.GetDirectoryName(path));
         File.WriteAllText(path, JsonSerializer.Serialize(ApplicationSetting.GetApplicationSettingInstance()));
      }

      #endregion Public Methods

      #region Internal Methods

      /// <summary>
      /// Reads the saved settings as a start does; the defaults where nothing is saved yet.
      /// </summary>
      internal static ApplicationSetting ReadSetting()
      {
         string path = SettingFilePath;
         return File.Exists(path)
            ? JsonSerializer.Deserialize<ApplicationSetting>(File.ReadAllText(path))
            : new ApplicationSetting();
      }

      #endregion Internal Methods
   }
}
