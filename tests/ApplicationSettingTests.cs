using System;
using System.IO;
using Xunit;

namespace Ixtelin.Synapse3.Common.Tests
{
   public class ApplicationSettingTests
   {
      /// <summary>
      /// Clears and saves the first-load flag as the game-profiles control does, in a fresh local
      /// application data folder (XDG_DATA_HOME on Linux), and reads it back as the next start does.
      /// </summary>
      [Fact]
      public void FirstLoadFlagIsTrueUntilClearedAndStaysClearedOnTheNextStart()
      {
         Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);

         Assert.True(ApplicationSetting.GetApplicationSettingInstance().IsApplicationGameProfilesFirstLoad);

         ApplicationSetting.GetApplicationSettingInstance().IsApplicationGameProfilesFirstLoad = false;
         UtilityFunctions.UpdateSetting();

         Assert.False(UtilityFunctions.ReadSetting().IsApplicationGameProfilesFirstLoad);
      }
   }
}
