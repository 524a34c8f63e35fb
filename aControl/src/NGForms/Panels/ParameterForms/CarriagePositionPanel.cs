/*
 * Lets an operator jog the printer carriage in steps and then either keep or revert the moves.
 * When the panel loads or becomes visible, the driver's CarriagePosition is stored as a baseline
 * and shown in steps and millimetres. Each ±1 or ±12 button changes the step label within 0..1200
 * and immediately sends the difference to the driver as a one-character direction prefix plus a
 * four-digit count. Apply only navigates back, because the moves were already sent. Cancel sends
 * one relative move back to the baseline.
 */
using System;
using System.Windows.Forms;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
    public partial class CarriagePositionPanel : SubPanel
    {
        /// <summary>
        /// Builds the controls only: no driver is passed and SetTranslation is not called, so the
        /// designer's resource texts stay in place.
        /// </summary>
        public CarriagePositionPanel() => InitializeComponent();
        public CarriagePositionPanel(NGLibrary.PrinterDriver driver, FormController formController)
            : base(driver, formController)
        {
            InitializeComponent();
            // SetTranslation must follow InitializeComponent because it writes to the controls
            // created there.
            SetTranslation();
        }

        #region Private Attribute

        /// <summary>
        /// Baseline position string read from the driver on Load and each time the panel becomes
        /// visible; cmdCancel_Click measures the revert distance against it.
        /// </summary>
        private string  m_sInitialCarriagePosition = "";
        #endregion

        #region Public methods
        /// <summary>
        /// Replaces the designer texts with localized strings; all three step-unit labels share one
        /// string.
        /// </summary>
        public override void SetTranslation()
        {
            PanelTitle = NGResources.NGResource.StrCarriagePosition;
            label1.Text = NGResources.NGResource.StrCarriagePosition;
            cmdApply.ControlText = NGResources.NGResource.StrApply;
            cmdCancel.ControlText = NGResources.NGResource.StrCancel;
            lbSteps1.Text = NGResources.NGResource.StrSteps;
            lbSteps2.Text = NGResources.NGResource.StrSteps;
            lbSteps3.Text = NGResources.NGResource.StrSteps;
            gbLastPosition.Text = NGResources.NGResource.StrLastPosition;
            gbAktPosition.Text = NGResources.NGResource.StrAktPosition;
            gbChangePosition.Text = NGResources.NGResource.StrChangePosition;
            cmdHomesensor.ControlText = NGResources.NGResource.StrHomesensor;
        }

        #endregion

        #region Private methods

        private void CarriagePositionPanel_Load(object sender, EventArgs e)
        {
            m_sInitialCarriagePosition = PrinterDriver.CarriagePosition;

            getCarriagePosition();
        }

        /// <summary>
        /// Re-capturing the baseline on every show means Cancel reverts only the moves made since
        /// the panel was last shown.
        /// </summary>
        private void CarriagePositionPanel_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                m_sInitialCarriagePosition = PrinterDriver.CarriagePosition;
                getCarriagePosition();
            }
        }

        /// <summary>
        /// Each click already sent its move, so Apply leaves the panel without sending anything to
        /// the driver.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            FormController.Form.GoBack();
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            int iInitial = Convert.ToInt32(m_sInitialCarriagePosition);
            int iChanged = Convert.ToInt32(PrinterDriver.CarriagePosition);

            // Example: baseline 100 and current 112 give "10012", the same prefix a minus step
            // uses; baseline 100 and current 88 give "00012". Equal values send nothing.
            if (iChanged > iInitial)
            {
                int iDiff = Math.Abs(iInitial - iChanged);
                PrinterDriver.CarriagePosition = "1" + iDiff.ToString("0000");
            }
            else if (iChanged < iInitial)
            {
                int iDiff = Math.Abs(iInitial - iChanged);
                PrinterDriver.CarriagePosition = "0" + iDiff.ToString("0000");
            }

            Hide();
            FormController.Form.GoBack();
        }

        private void cmdHomesensor_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning "SET" is the driver command; afterwards both labels show zero, with
                // the mm label in step format rather than 000.00, and the baseline is left
                // unchanged.
                PrinterDriver.Homesensor = "SET";
                lbAktPosSteps.Text = 0.ToString("0000");
                lbAktPosMM.Text = 0.ToString("0000");
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
                Hide();
            }
        }

        private void cmdMinus12_Click(object sender, EventArgs e)
        {
            // The step value is read before setValueMinusX changes the label, so
            // setCarriagePosition can compare the old value against the new one.
            int iLastPos = Convert.ToInt32(lbAktPosSteps.Text);

            setValueMinusX(12);
            setCarriagePosition(iLastPos);
        }

        private void cmdMinus1_Click(object sender, EventArgs e)
        {
            int iLastPos = Convert.ToInt32(lbAktPosSteps.Text);

            setValueMinusX(1);
            setCarriagePosition(iLastPos);
        }

        private void cmdPlus1_Click(object sender, EventArgs e)
        {
            int iLastPos = Convert.ToInt32(lbAktPosSteps.Text);

            setValuePlusX(1);
            setCarriagePosition(iLastPos);
        }

        private void cmdPlus12_Click(object sender, EventArgs e)
        {
            int iLastPos = Convert.ToInt32(lbAktPosSteps.Text);

            setValuePlusX(12);
            setCarriagePosition(iLastPos);
        }
        /// <summary>
        /// Shared scratch state: iPixel holds the current step value, iMM its millimetre equivalent
        /// written by setMM, and sPixel the raw driver string.
        /// </summary>
        private double iMM = 0;
        private double iPixel = 0;
        private string sPixel = "";

        private void getCarriagePosition()
        {
            try
            {
                sPixel = PrinterDriver.CarriagePosition;
                iPixel = Convert.ToDouble(sPixel);

                // A negative reading leaves all labels unchanged.
                if (iPixel >= 0 && sPixel != "")
                {
                    setMM();
                    lbAktPosSteps.Text = iPixel.ToString("0000");
                    lbLastPosSteps.Text = iPixel.ToString("0000");
                    lbLastPosMM.Text = iMM.ToString("000.00");
                }
            }
            catch (Exception ex)
            {
                // Any parse or driver failure is logged and the panel hides.
                Logger.Log(ex, "", this);
                Hide();
            }
        }

        /// <summary>
        /// The argument holds the position before the step, while lbAktPosSteps already holds the
        /// new one. Example: 50 before a -12 step leaves 38 in the label, so iNewPos 50 &gt;
        /// iLastPos 38 sends "10012"; a +1 step from 50 sends "00001". Nothing is sent when a step
        /// was refused and the two values match.
        /// </summary>
        private void setCarriagePosition(int iAktPos)
        {
            int     iNewPos = 0;
            int     iLastPos = 0;
            int     iDiff = 0;
            string  s1_2 = "";
            string  sPortionValue = "";

            try
            {
                iNewPos = iAktPos;
                iLastPos = Convert.ToInt32(lbAktPosSteps.Text);

                if (iNewPos != iLastPos)
                {
                    if (iNewPos > iLastPos)
                    {
                        iDiff = iNewPos - iLastPos;
                        s1_2 = "1";
                    }
                    else
                    {
                        iDiff = iLastPos - iNewPos;
                        s1_2 = "0";
                    }

                    // The difference here is the button's step of 1 or 12, padded to four digits,
                    // e.g. "0012".
                    sPortionValue = s1_2 + iDiff.ToString("0000");
                    PrinterDriver.CarriagePosition = sPortionValue;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", this);
            }
        }

        private void setMM()
        {
            // Example: 600 steps give 50 mm, shown as "050.00".
            iMM = iPixel / 12;
            lbAktPosMM.Text = iMM.ToString("000.00");
        }

        private void setValueMinusX(int iX)
        {
            try
            {
                iPixel = Convert.ToDouble(lbAktPosSteps.Text);

                // At zero the step is skipped. A step that would go below zero is undone, e.g. 5 -
                // 12 = -7 reverts to 5, so no move is sent.
                if (iPixel > 0)
                {
                    iPixel = iPixel - iX;
                    lbAktPosSteps.Text = iPixel.ToString("0000");
                    setMM();

                    if (iPixel < 0)
                    {
                        iPixel = iPixel + iX;
                        lbAktPosSteps.Text = iPixel.ToString("0000");
                        setMM();
                    }
                }
            }
            catch (Exception ex)
            {
              // Unparsable label text is logged and the panel hides.
              Logger.Log(ex, "", this);
              Hide();
             }
        }

        private void setValuePlusX(int iX)
        {
            try
            {
                iPixel = Convert.ToDouble(lbAktPosSteps.Text);

                // Mirrors setValueMinusX with 1200 as the upper bound: 1200 itself is reachable,
                // but 1195 + 12 = 1207 reverts to 1195.
                if (iPixel < 1200)
                {
                    iPixel = iPixel + iX;
                    lbAktPosSteps.Text = iPixel.ToString("0000");
                    setMM();

                    if (iPixel > 1200)
                    {
                        iPixel = iPixel - iX;
                        lbAktPosSteps.Text = iPixel.ToString("0000");
                        setMM();
                    }
                }
            }
            catch (Exception ex)
            {
              Logger.Log(ex, "", this);
              Hide();
             }

        }
        #endregion
    }
}
