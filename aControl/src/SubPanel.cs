/*
 * Base user control for panels, carrying an optional printer driver and form controller that
 * subclasses fill in. Panels use it to validate numeric text input and to show info, warning,
 * error and yes/no messages, with warnings raised by the validation helpers themselves. Info
 * messages either go through the shared InfoMessage display or open a top-most window that a
 * one-second timer closes. Another info variant blocks the caller, keeping the window up and
 * pumping UI events until a given file appears. Some messages send the hosting form back a step,
 * and RaiseMoveBackEvent lets subscribers react to a back request.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using ac.aControl.Classes;
using ac.aControl.Classes.Config;
using ac.aControl.MessageBoxes;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.NGLibrary;

namespace ac.aControl
{
	public class SubPanel : UserControl
	{

		private InfoMessage _infoMessage;
		private System.Windows.Forms.Timer _timer;
		/// <summary>
		/// Counts down one per timer tick; reset to 1 before each auto-close timer starts, so the
		/// message closes on the first tick, about one second later.
		/// </summary>
		private int _closeTimer=1;

		#region [vars]
		public delegate void panelDelegate(SubPanel sender);
		public bool IsEmpty = false;
		protected bool preLoad_complete = false;
		#endregion
		#region [cnst]
		public SubPanel(PrinterDriver oDriver, FormController formController)
		{
			this.PanelTitle = string.Empty;
		    PinLevel = 1;
			this.PrinterDriver = oDriver;
		    this.FormController = formController;
		}

        public SubPanel()
        {
            PanelTitle = string.Empty;
            PinLevel = 1;
            this.PrinterDriver = null;
            this.FormController = null;
        }
		#endregion
        #region [pubProps]
	    public virtual int PinLevel { get; set; }
        public FormController FormController { get; set; }
        public PrinterDriver PrinterDriver { get; set; }
        public string PanelTitle { get; set; }
		#endregion
        #region [pubEvents]
		public event panelDelegate OnMoveBackRequested;
		public void RaiseMoveBackEvent()
		{
			// Subscribers are optional; with none attached the call does nothing.
			if(OnMoveBackRequested!=null) OnMoveBackRequested(this);
		}
        #endregion
        #region [methods]
		/// <summary>
		/// Any Int32.Parse failure, including null, text such as "12a" or overflow such as
		/// "3000000000", is logged and yields false.
		/// </summary>
		public bool IsNumeric(string sValue)
		{
			try
			{
				int iCheck=Int32.Parse(sValue);
				return true;
			}
			catch(Exception ex)
			{
				Logger.Log(ex, "", this);
				return false;
			}
		}
		/// <summary>
		/// Cuts only when the string is longer than iLength, e.g. ("abcdef", 1, 3) gives "bcd"; if
		/// iStart plus iLength passes the end, as with ("abcdef", 4, 3), or sStr is null, the
		/// exception is logged and "" is returned.
		/// </summary>
		public string CutStr(string sStr, int iStart, int iLength)
		{
			try
			{
				if(sStr.Length>iLength)
					sStr=sStr.Substring(iStart,iLength);
				return sStr;
			}
			catch(Exception ex)
			{
				Logger.Log(ex, "", this);
				return "";
			}
		}


		/// <summary>
		/// The range is inclusive: with iMin 1 and iMax 10, "10" passes while "11" shows the
		/// between-values warning and returns false; non-numeric text shows the numeric-input
		/// warning instead.
		/// </summary>
		public bool CheckValue(string sValue, int iMin, int iMax)
		{
			try
			{
				bool bResult=false;
				sValue=sValue.Trim();
				if(IsNumeric(sValue))
				{
					int iSelectedValue=Convert.ToInt32(sValue);
					if(iSelectedValue<iMin || iSelectedValue>iMax)
					{

					}
					else bResult=true;

					if(!bResult)
					{
						string sMessageString = NGResource.MsgBetweenXAndX1
							+" "+iMin.ToString(CultureInfo.InvariantCulture)+" "
							+NGResource.MsgBetweenXAndX2+" "
							+iMax.ToString(CultureInfo.InvariantCulture)+" "
							+NGResource.MsgBetweenXAndX3;
						ShowWarningMsg(sMessageString);
					}
				}
				else
				{
					string sMessageString = NGResource.MsgNumericInput;
					ShowWarningMsg(sMessageString);
				}
				return bResult;
			}
			catch(Exception ex)
			{
				Logger.Log(ex, "", this);
				return false;
			}
		}

        /// <summary>
        /// Empty hook; subclasses override it to apply translated texts.
        /// </summary>
        public virtual void SetTranslation()
        {
            
            
        }

        public void ShowMsgValueAssumed(bool goBack)
		{
            ShowInfoMsg(NGResource.MsgValueAssumed);
            if (FormController != null && FormController.Form != null && goBack) FormController.Form.GoBack();
		}

        public void ShowMsgValueAssumed()
        {
            // Goes back after the message unless the configuration is in manual mode.
            ShowMsgValueAssumed(!AppConfig.GetInstance.Manual);
        }
		public void ShowMsgErrorOnTransfer()
		{
			ShowInfoMsg(NGResource.MsgErrorOnTransfer);
            if (FormController != null && FormController.Form != null) FormController.Form.GoBack();
		}
		public void ShowMsgErrorParameter()
		{
			ShowErrorMsg(NGResource.MsgErrorParameter);
		}

		public void ShowInfoMsg(string sMsg)
		{
            ShowInfoMsg(sMsg,false);
		}

        /// <summary>
        /// Acts only on Linux: Top is scaled by one factor, Width and Height by another, and Left
        /// is left unchanged.
        /// </summary>
        public static void ScaleControls(Control ctl)
        {
            if (Program.LinuxOS)
            {
                ctl.Top = (int)(ctl.Top * Program.LanguageScaleFactor);
                ctl.Width = (int)(ctl.Width * Program.LanguageScaleFactorZ);
                ctl.Height = (int)(ctl.Height * Program.LanguageScaleFactorZ);
            }
        }
		public void ShowInfoMsg(string sMsg, bool autoClose)
		{
            Cursor.Current = Cursors.Default;

            // Service mode forces the auto-closing window for the value-assumed message even when
            // autoClose is false.
            if (autoClose ||(AppConfig.GetInstance.Service && NGResource.MsgValueAssumed==sMsg))
            {
                InfoMessage infoMessage = new InfoMessage(sMsg);
                _infoMessage = infoMessage;
                infoMessage.TopMost = true;
                infoMessage.Show();

                _closeTimer = 1;
                // A new timer is created on every auto-close call, and its tick closes whichever
                // window _infoMessage holds at that moment.
                _timer = new System.Windows.Forms.Timer {Interval = 1000};
                _timer.Tick += timer_Tick;
                _timer.Start();
            }
            else
            {
                InfoMessage.ShowMessage(sMsg);
            }
		}

        /// <summary>
        /// Returns only once the file exists, checking once a second; if the window was closed or
        /// disposed meanwhile, a fresh one is opened.
        /// </summary>
        public void ShowInfoMsg(string sMsg, ref string fileExists)
        {
            Cursor.Current = Cursors.Default;

            while (!File.Exists(fileExists))
            {
                if (File.Exists(fileExists))
                {
                    if (_infoMessage!=null) _infoMessage.Close();
                    return;
                }
                if (_infoMessage == null || (_infoMessage != null && (_infoMessage.IsDisposed || !_infoMessage.Visible)))
                {
                    _infoMessage = new InfoMessage(sMsg) {TopMost = true};
                    _infoMessage.Show();
                }
                // Pumps pending UI messages so the window paints and responds while this loop
                // holds the UI thread.
                Application.DoEvents();
                Thread.Sleep(1000);
            }
            if (_infoMessage!=null) _infoMessage.Close();
        }

        /// <summary>
        /// Exceptions during the countdown or close are swallowed so a tick never propagates an
        /// error.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                _closeTimer--;
                if (_closeTimer == 0)
                {
                    ((System.Windows.Forms.Timer)sender).Stop();
                    if (_infoMessage!=null) _infoMessage.Close();
                }
            }
            catch (Exception)
            {
                
                
            }

        }

        /// <summary>
        /// Modal: blocks until the user dismisses the dialog.
        /// </summary>
        public void ShowErrorMsg(string sMsg)
		{
            Cursor.Current = Cursors.Default;
            ErrorMessage errorMessage = new ErrorMessage(sMsg);
			errorMessage.ShowDialog();
		}

        public void ShowWarningMsg(string sMsg)
		{
            Cursor.Current = Cursors.Default;
            WarningMessage warningMessage = new WarningMessage(sMsg);
            warningMessage.ShowDialog();
		}

        public bool ShowYesNoMsg(string sMsg)
        {
            Cursor.Current = Cursors.Default;
            YesNoMessage yesNoMessage=new YesNoMessage(sMsg, "", "", "") {MdiParent = null};
            // True only for a Yes result; any other dialog result counts as no.
            return yesNoMessage.ShowDialog() == DialogResult.Yes;
        }
        /// <summary>
        /// Empty hook for subclasses to override.
        /// </summary>
        public virtual void PreLoad()
        {
            
        }

        #endregion
    }
}
