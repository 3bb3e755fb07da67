/*
 * Stacks both audio-apps channel controls vertically in one window and runs it as the
 * application's main window.
 */
using Ixtelin.Synapse3.AudioAppsChannelControl;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Example
{
   /// <summary>
   /// Opens a window hosting both audio-apps channel controls.
   /// </summary>
   public static class Program
   {
      /// <summary>
      /// WPF requires a single-threaded apartment thread, so creating the window and controls fails
      /// without this attribute.
      /// </summary>
      [STAThread]
      public static void Main()
      {
         var panels = new StackPanel();
         panels.Children.Add(new AudioAppsChannelControl());
         panels.Children.Add(new AudioAppsChannelWithGameProfilesControl());
         new Application().Run(new Window { Title = "Audio apps channels", Content = panels });
      }
   }
}
