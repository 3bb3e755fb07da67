namespace Ixtelin.Synapse3.Common
{
   /// <summary>
   /// The application's saved settings; one instance per process, read from the settings file on
   /// first use and saved by <see cref="UtilityFunctions.UpdateSetting"/>.
   /// </summary>
   public class ApplicationSetting
   {
      #region Fields

      private static ApplicationSetting instance;

      #endregion Fields

      #region Properties

      /// <summary>
      /// True until cleared, so the game-profiles hint shows on the first load.
      /// </summary>
      public bool IsApplicationGameProfilesFirstLoad { get; set; } = true;

      #endregion Properties

      #region Public Methods

      /// <summary>
      /// Returns the process's settings, read from the settings file on first use; where nothing
      /// is saved yet, the defaults.
      /// </summary>
      public static ApplicationSetting GetApplicationSettingInstance()
      {
         return instance ??= UtilityFunctions.ReadSetting();
      }

      #endregion Public Methods
   }
}
