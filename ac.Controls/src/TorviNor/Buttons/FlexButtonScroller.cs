/*
 * Lays out FlexButton entries as equal-height rows inside a picture box under a fixed printer-name
 * button, and reports clicks as text keys through OnUserClickedEntry. AddButton, RemoveButton,
 * RemoveButtonAt and resizing all go through RefreshControls, which re-places the visible buttons
 * and reattaches ButtonClick, so ChildControls and the picture box's children stay in step. The
 * error status drives a 600 ms timer whose ticks switch the printer-name button between warning or
 * error colors and the reset colors, and each color change is also raised through OnColorChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static ac.Controls.Global;

namespace TorviNor.Buttons
{
    public partial class FlexButtonScroller : UserControl
    {
      public delegate void del_OnUserClickedEntry(string menuKey);  //signature of custom event
      public delegate void delColor(System.Drawing.Color color);  //signature of custom event

      public delegate void delResetBlinkButton();
     

      #region propertiesenumeration

      public ErrorType ErrType { get; set; }
      /// <summary>
      /// Counts blink ticks; its parity picks whether a tick paints the alert colors or resets
      /// them.
      /// </summary>
      long _blinkCount;
      /// <summary>
      /// Re-entrancy flag for ButtonClick, set while a click is being handled.
      /// </summary>
      bool _buttonClick;
      bool _isOnErrorStatus;

      /// <summary>
      /// Setting true resets the colors and replaces timerBlink with a new running 600 ms timer;
      /// setting false stops the timer and resets the colors. The Tick handler is detached first so
      /// it is attached only once, to the new timer.
      /// </summary>
      public bool IsOnErrorStatus
      {
        set
        {
          _isOnErrorStatus = value;
          timerBlink.Enabled = value;
          timerBlink.Tick -= timerBlink_Tick;

          if (_isOnErrorStatus) ResetBlinkButton();
          if (value)
          {
            timerBlink = new Timer { Interval = 600 };
            timerBlink.Tick += timerBlink_Tick;
            timerBlink.Start();

          }
          else
          {
            timerBlink.Stop();
            ResetBlinkButton();
          }
        }
        get { return _isOnErrorStatus; }
      }

      #endregion

      #region Properties

      public List<FlexButton> ChildControls { get; set; }

      #endregion
      #region Constructor

      public FlexButtonScroller()
      {
        ChildControls = new List<FlexButton>();
        InitializeComponent();
      }
      #endregion

      #region Event Elements (Events/Delegates/Event Arguments)

      public event del_OnUserClickedEntry OnUserClickedEntry;

      #endregion

      #region Methods

      /// <summary>
      /// The flat-appearance colors are set to this control's BackColor, so a new button's border
      /// and pressed or hover background blend into the strip.
      /// </summary>
      public void AddButton(FlexButton newEntry)
      {
        newEntry.FlatAppearance.BorderColor = BackColor;
        newEntry.FlatAppearance.MouseDownBackColor = BackColor;
        newEntry.FlatAppearance.MouseOverBackColor = BackColor;
        newEntry.FlatAppearance.CheckedBackColor = BackColor;
        ChildControls.Add(newEntry);
        RefreshControls();
      }


      /// <summary>
      /// Unlike the remove methods, this does not detach ButtonClick from the buttons it drops.
      /// </summary>
      public void ClearControls()
      {
        ChildControls.Clear();
        picControls.Controls.Clear();
      }

      public void RemoveButton(FlexButton newEntry)
      {
        newEntry.Click -= ButtonClick;
        ChildControls.Remove(newEntry);
        picControls.Controls.Remove(newEntry);
        RefreshControls();
      }

      /// <summary>
      /// The button is detached and taken out of the picture box before RemoveAt, because after
      /// RemoveAt the index points at a different button.
      /// </summary>
      public void RemoveButtonAt(int index)
      {
        ChildControls[index].Click -= ButtonClick;
        picControls.Controls.Remove(ChildControls[index]);
        ChildControls.RemoveAt(index);
        RefreshControls();
      }

      /// <summary>
      /// Keeps only entries whose runtime type is exactly FlexButton, so instances of derived types
      /// are left out.
      /// </summary>
      public List<FlexButton> Buttons()
      {
        return ChildControls.Cast<object>().Where(button => button.GetType() == typeof (FlexButton)).Cast<FlexButton>().ToList();
      }
      public void ClearSelection()
      {
        for (int i = 0; i < ChildControls.Count; i++)
        {
          ((FlexButton) ChildControls[i]).IsSelected = false;
        }
      }

      /// <summary>
      /// Exceptions during layout are swallowed, so a failed refresh leaves the layout partly
      /// updated without any error.
      /// </summary>
      public void RefreshControls()
      {
        try
        {
          for (int i = 0; i < ChildControls.Count; i++)
          {
            ((FlexButton) ChildControls[i]).Click -= ButtonClick;
          }


          // Each row is one eighth of the picture box height, so eight visible buttons fill it; at
          // the designer height of 106 each row is 13 pixels, with rows at Top 0, 13, 26 and so
          // on.
          int iHeight = picControls.Height/8;
          int iTop = 0;

          foreach (FlexButton entry in ChildControls)
          {
            FlexButton button = entry as FlexButton;
            // Hidden buttons take no row, so the visible ones close up without gaps.
            if (button != null && button.Visible)
            {
              button.Width = picControls.Width;
              button.Height = iHeight;
              button.Top = iTop;
              picControls.Controls.Add(button);
              iTop += iHeight;
            }

            // Removing before adding keeps exactly one ButtonClick subscription per button,
            // however often RefreshControls runs.
            if (button != null)
            {
              button.Click -= ButtonClick;
              button.Click += ButtonClick;
            }
          }
        }
        catch (Exception)
        {
        }
      }

      /// <summary>
      /// Selects the clicked button, deselects the others, and raises OnUserClickedEntry with the
      /// button's Tag text; a button with no Tag is selected but raises nothing.
      /// </summary>
      public void ButtonClick(object sender, EventArgs e)
      {
        // Guards against re-entry while the event handler is still running.
        if (_buttonClick) return;
        _buttonClick = true;
        FlexButton button = sender as FlexButton;

        try
        {
          if (button != null)
          {
            button.IsSelected = true;
            // While the event is raised, every button has its handler detached and SuppressSelect
            // set, so clicks fired from inside the handler are not processed.
            foreach (FlexButton entry in ChildControls)
              if (entry != null)
              {
                entry.Click -= ButtonClick;
                entry.SuppressSelect = true;
                if (entry != button) entry.IsSelected = false;
              }
            if (OnUserClickedEntry != null && button.Tag != null)
              OnUserClickedEntry(button.Tag.ToString());
          }
        }
        catch (Exception)
        {
        }
        //unlock back
        foreach (FlexButton entry in ChildControls)
          if (entry != null)
          {
            // Runs even when the block above threw, so the handlers and SuppressSelect are always
            // put back before the flag is cleared.
            entry.Click -= ButtonClick;
            entry.Click += ButtonClick;
            entry.SuppressSelect = false;
            if (button != null && entry != button) entry.IsSelected = false;
          }
        _buttonClick = false;
      }

      #endregion

      public void SetPrinterName(string sName)
      {
        cmdPrinterName.ControlText = sName;
      }

      private void FlexButtonScroller_Resize(object sender, EventArgs e)
      {
        RefreshControls();
      }

      /// <summary>
      /// While the error blink is active, the click reports the printer-name button's Tag text (set
      /// to InfoRoot in the designer); otherwise it reports the fixed key "Printer".
      /// </summary>
      private void cmdPrinterName_Click(object sender, EventArgs e)
      {
        try
        {
          if (OnUserClickedEntry != null)
          {
            if(_isOnErrorStatus && timerBlink.Enabled) OnUserClickedEntry(cmdPrinterName.Tag.ToString());
            else OnUserClickedEntry("Printer");
          }
        }
        catch (Exception)
        {
        }
      }

      public event delColor OnColorChanged;

      /// <summary>
      /// Even tick counts paint the warning or error palette and odd counts reset it, so the button
      /// flashes with a 1.2 second full cycle at the 600 ms interval.
      /// </summary>
      private void timerBlink_Tick(object sender, EventArgs e)
      {
        try
        {
          if (_isOnErrorStatus && timerBlink.Enabled)
          {
            if (_blinkCount%2 == 0)
            {
              if (ErrType == ErrorType.Warning)
              {
                cmdPrinterName.Color_Hover = System.Drawing.Color.Goldenrod;
                // The selected-hover and selected-glow colors come from the defaults of a newly
                // created FlexButton.
                cmdPrinterName.Color_Selected_Hover = (new FlexButton()).Color_Selected_Hover;
                cmdPrinterName.Color_Selected = System.Drawing.Color.PaleGoldenrod;
                cmdPrinterName.Color = System.Drawing.Color.Goldenrod;
                cmdPrinterName.Color_Glow = System.Drawing.Color.Orange;
                cmdPrinterName.Color_Selected_Glow = (new FlexButton()).Color_Selected_Glow;
                cmdPrinterName.ForeColor = System.Drawing.Color.White;
              }
              else
              {
                cmdPrinterName.Color_Hover = System.Drawing.Color.IndianRed;
                cmdPrinterName.Color_Selected_Hover = (new FlexButton()).Color_Selected_Hover;
                cmdPrinterName.Color_Selected = System.Drawing.Color.DarkRed;
                cmdPrinterName.Color = System.Drawing.Color.Maroon;
                cmdPrinterName.Color_Glow = System.Drawing.Color.Red;
                cmdPrinterName.Color_Selected_Glow = (new FlexButton()).Color_Selected_Glow;
                cmdPrinterName.ForeColor = System.Drawing.Color.White;
              }


              // Subscribers get the new main color on every alert tick.
              if (OnColorChanged != null) OnColorChanged(cmdPrinterName.Color);
              cmdPrinterName.Refresh();
            }
            else
            {
              ResetBlinkButton();
            }
            _blinkCount++;
          }
          else
          {
            ResetBlinkButton();
          }
        }
        catch (Exception)
        {
        }
      }

      /// <summary>
      /// When called off the UI thread, the call is re-posted to the button's thread with
      /// BeginInvoke and returns without waiting for it.
      /// </summary>
      public void ResetBlinkButton()
      {
        if (cmdPrinterName.InvokeRequired)
        {
          cmdPrinterName.BeginInvoke(new delResetBlinkButton(ResetBlinkButton));
        }
        else
        {
          System.Drawing.Color colorFromHMI = System.Drawing.Color.FromArgb(121, 210, 166);
          System.Drawing.Color colorFromHMISelected = System.Drawing.Color.FromArgb(57, 172, 115);

          FlexButton dummyButton = new FlexButton();
          // The Production error type gets a fixed green palette; every other type gets the colors
          // of a freshly constructed FlexButton, which serve as the default look.
          if (ErrType == ErrorType.Production)
          {
            cmdPrinterName.Color_Hover = colorFromHMI;
            cmdPrinterName.Color_Selected_Hover = colorFromHMI;
            cmdPrinterName.Color_Selected = colorFromHMI;
            cmdPrinterName.Color = colorFromHMISelected;
            cmdPrinterName.Color_Glow = colorFromHMI;
            cmdPrinterName.Color_Selected_Glow = colorFromHMI;
          }
          else
          {
            cmdPrinterName.Color_Hover = dummyButton.Color_Hover;
            cmdPrinterName.Color_Selected_Hover = dummyButton.Color_Selected_Hover;
            cmdPrinterName.Color_Selected = dummyButton.Color_Selected;
            cmdPrinterName.Color = dummyButton.Color;
            cmdPrinterName.Color_Glow = dummyButton.Color_Glow;
            cmdPrinterName.Color_Selected_Glow = dummyButton.Color_Selected_Glow;
          }

          if (OnColorChanged != null) OnColorChanged(cmdPrinterName.Color);
          cmdPrinterName.Refresh();
        }
      }
    }
}
