/*
 * Code-behind for a channel list control that keeps the help button's tooltip open to the button's
 * right while the pointer is over it or after a click, and turns mouse-wheel input into direct
 * vertical scrolling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ixtelin.Synapse3.AudioAppsChannelControl
{
   /// <summary>
   /// Interaction logic for AudioAppsChannelControl.xaml
   /// </summary>
   public partial class AudioAppsChannelControl : UserControl
   {
      #region Constructors

      public AudioAppsChannelControl()
      {
         InitializeComponent();
      }

      #endregion Constructors

      #region Private Methods

      private void helpBtn_MouseEnter(object sender, MouseEventArgs e)
      {
         HelpBtnTooltip.IsOpen = true;
         HelpBtnTooltip.PlacementTarget = helpBtn;
         HelpBtnTooltip.Placement = PlacementMode.Right;
      }

      private void helpBtn_MouseLeave(object sender, MouseEventArgs e)
      {
         HelpBtnTooltip.IsOpen = false;
      }

      private void helpBtn_PreviewMouseUp(object sender, MouseButtonEventArgs e)
      {
         HelpBtnTooltip.IsOpen = true;
         HelpBtnTooltip.PlacementTarget = helpBtn;
         HelpBtnTooltip.Placement = PlacementMode.Right;
      }

      private void ChannelList_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
      {
         ScrollViewer scrollViewer = (ScrollViewer)sender;
         // Turning the wheel away from the user gives a positive Delta and lowers the offset. For
         // example, an offset of 300 with a Delta of 120 becomes 180.
         scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
         // Handling the event stops the wheel input from being processed further by other
         // elements.
         e.Handled = true;
      }

      #endregion Private Methods
   }
}
