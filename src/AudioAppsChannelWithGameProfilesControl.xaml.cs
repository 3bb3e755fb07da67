/*
 * Shows a one-time game-profiles popup and its animation while the shared ApplicationSetting flag
 * IsApplicationGameProfilesFirstLoad is true. Clicking the popup, or unloading the control while
 * the popup is still visible, hides both and saves the flag as false. Loaded only reads the flag,
 * so the popup reappears on every load until one of those two paths clears it. Each animation
 * starts and stops with its grid's visibility through a storyboard resource named after that grid.
 * The help buttons and channel list get their tooltip and wheel-scroll handling by reading the
 * sender.
 */
using Ixtelin.Synapse3.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Ixtelin.Synapse3.AudioAppsChannelControl
{
   /// <summary>
   /// Interaction logic for AudioAppsChannelWithGameProfilesControl.xaml
   /// </summary>
   public partial class AudioAppsChannelWithGameProfilesControl : UserControl
   {
      #region Constructors

      public AudioAppsChannelWithGameProfilesControl()
      {
         InitializeComponent();

         Unloaded += (sender, args) =>
         {
            // Only a popup still showing at unload counts as seen. If it was already dismissed by
            // a click, the setting was cleared then and is not written again here.
            if (popUpGameProfiles.Visibility == Visibility.Visible)
            {
               popUpGameProfiles.Visibility = Visibility.Collapsed;
               animationGameProfiles.Visibility = Visibility.Collapsed;

               ApplicationSetting.GetApplicationSettingInstance().IsApplicationGameProfilesFirstLoad = false;
               UtilityFunctions.UpdateSetting();
            }
         };

         Loaded += (sender, args) =>
         {
            if (ApplicationSetting.GetApplicationSettingInstance().IsApplicationGameProfilesFirstLoad == true)
            {
               popUpGameProfiles.Visibility = Visibility.Visible;
               animationGameProfiles.Visibility = Visibility.Visible;
            }
         };
      }

      #endregion Constructors

      #region Private Methods

      private void popUpGameProfiles_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
      {
         popUpGameProfiles.Visibility = Visibility.Collapsed;
         animationGameProfiles.Visibility = Visibility.Collapsed;

         ApplicationSetting.GetApplicationSettingInstance().IsApplicationGameProfilesFirstLoad = false;
         UtilityFunctions.UpdateSetting();
      }

      private void AnimationIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
      {
         // The storyboard key is the grid's Name plus "Storyboard", so a grid named
         // animationGameProfiles looks up animationGameProfilesStoryboard. Senders that are
         // unnamed or are not grids are ignored.
         string uiName = (sender as Grid)?.Name;

         if (string.IsNullOrEmpty(uiName))
         {
            return;
         }

         // TryFindResource returns null rather than throwing when no resource has that key, so a
         // grid without a matching storyboard is left alone.
         BeginStoryboard beginStoryboard = (BeginStoryboard)TryFindResource(uiName + "Storyboard");
         if (beginStoryboard == null)
         {
            return;
         }

         if ((bool)e.NewValue)
         {
            // Beginning the storyboard as controllable is what lets the later Stop call on the
            // same element halt it once the grid becomes hidden.
            beginStoryboard.Storyboard.Begin(sender as FrameworkElement, true);
         }
         else
         {
            beginStoryboard.Storyboard.Stop(sender as FrameworkElement);
         }
      }

      private void helpBtn_MouseEnter(object sender, MouseEventArgs e)
      {
         // The tooltip is taken from the sender's ToolTip property rather than a named element, so
         // these handlers work for any button whose ToolTip is a ToolTip element.
         var button = sender as Button;
         var tooltip = button.ToolTip as ToolTip;
         tooltip.IsOpen = true;
         tooltip.PlacementTarget = button;
         tooltip.Placement = PlacementMode.Right;
      }

      private void helpBtn_MouseLeave(object sender, MouseEventArgs e)
      {
         var button = sender as Button;
         var tooltip = button.ToolTip as ToolTip;
         tooltip.IsOpen = false;
      }

      private void helpBtn_PreviewMouseUp(object sender, MouseButtonEventArgs e)
      {
         var button = sender as Button;
         var tooltip = button.ToolTip as ToolTip;
         tooltip.IsOpen = true;
         tooltip.PlacementTarget = button;
         tooltip.Placement = PlacementMode.Right;
      }

      private void ChannelList_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
      {
         ScrollViewer scrollViewer = (ScrollViewer)sender;
         // Delta is subtracted unscaled, so one wheel notch of 120 moves 120 units; marking the event
         // handled keeps the inner list from also scrolling.
         scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
         e.Handled = true;
      }

      #endregion Private Methods

   }
}
