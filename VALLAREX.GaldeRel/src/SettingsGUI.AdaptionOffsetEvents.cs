/*
 * Keeps an adaption object in step with a grid of numeric up-down controls on the settings form,
 * and separately shows the current user's access level. Every ValueChanged handler here forwards
 * to AdaOffsetsHaveChanged. Unless bAdaOffsetIsBusyWait is set, that method reads all 112
 * controls, writes their values as doubles into objAdaption, stores objAdaption in
 * objSettings.AllSettings.DIWAAdaptionSets and then calls SettingsHaveChanged. The busy flag and
 * objAdaption are form state shared with the rest of SettingsGUI. If code fills the controls while
 * the flag is clear, it triggers one full write-back for each control whose value actually
 * changes. ShowUserRights fills the e-mail box, the security code box, the level label and the
 * level image.
 */
using System;
using System.Windows.Forms;
using VALLAREX.ZenririxBrowser;
using VALLAREX.BasisApplicationLayer.Security;

namespace VALLAREX.GaldeRel
{
    public partial class SettingsGUI : Form
    {
        /// <summary>
        /// Rebuilds the whole adaption offset set from the form instead of updating only the
        /// control that changed. Because of this, the result never depends on which handler fired
        /// or in what order edits arrive. The cost is 112 property writes and one
        /// SettingsHaveChanged call per edit. It takes no arguments and reads the controls
        /// directly, so it has to run on the UI thread that owns them, as the ValueChanged handlers
        /// do.
        /// </summary>
        private void AdaOffsetsHaveChanged()
        {
            // When bAdaOffsetIsBusyWait is true the method does nothing: no property is written,
            // DIWAAdaptionSets is not assigned and SettingsHaveChanged is not called. Setting
            // NumericUpDown.Value from code raises ValueChanged just like a user edit whenever the
            // value changes. This flag is therefore what lets the controls be loaded without each
            // load step writing a half-updated set back. Clearing the flag does not replay
            // anything by itself; the next change event picks up every control, since each pass
            // reads them all.
            if (!bAdaOffsetIsBusyWait)
            {
                // NumericUpDown.Value is a decimal, and C# has no implicit decimal-to-double
                // conversion, hence the explicit casts. The cast cannot throw, because the decimal
                // range fits inside double, but it rounds to the nearest double. For example, a
                // control showing 0.1 stores the double closest to 0.1, not an exact tenth.
                // Controls map one to one onto properties by suffix: numericUpDownPA1_2M0 through
                // M7 go into OffsetWarningShift_PA_1_2_M_0 through _M_7.
                objAdaption.OffsetWarningShift_PA_1_2_M_0 = (double)numericUpDownPA1_2M0.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_1 = (double)numericUpDownPA1_2M1.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_2 = (double)numericUpDownPA1_2M2.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_3 = (double)numericUpDownPA1_2M3.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_4 = (double)numericUpDownPA1_2M4.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_5 = (double)numericUpDownPA1_2M5.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_6 = (double)numericUpDownPA1_2M6.Value;
                objAdaption.OffsetWarningShift_PA_1_2_M_7 = (double)numericUpDownPA1_2M7.Value;

                // Same one-to-one copy for the PA2_1 row. A control added to the form needs a
                // matching line here, or its value never reaches objAdaption.
                objAdaption.OffsetWarningShift_PA_2_1_M_0 = (double)numericUpDownPA2_1M0.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_1 = (double)numericUpDownPA2_1M1.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_2 = (double)numericUpDownPA2_1M2.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_3 = (double)numericUpDownPA2_1M3.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_4 = (double)numericUpDownPA2_1M4.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_5 = (double)numericUpDownPA2_1M5.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_6 = (double)numericUpDownPA2_1M6.Value;
                objAdaption.OffsetWarningShift_PA_2_1_M_7 = (double)numericUpDownPA2_1M7.Value;

                // PA2_3 row, eight values with suffixes M0 to M7 as in the rows above.
                objAdaption.OffsetWarningShift_PA_2_3_M_0 = (double)numericUpDownPA2_3M0.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_1 = (double)numericUpDownPA2_3M1.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_2 = (double)numericUpDownPA2_3M2.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_3 = (double)numericUpDownPA2_3M3.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_4 = (double)numericUpDownPA2_3M4.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_5 = (double)numericUpDownPA2_3M5.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_6 = (double)numericUpDownPA2_3M6.Value;
                objAdaption.OffsetWarningShift_PA_2_3_M_7 = (double)numericUpDownPA2_3M7.Value;

                // The PA rows come in name pairs that mirror each other (2_3 and 3_2, 3_4 and
                // 4_3). Each row of a pair is copied independently, and nothing here links one
                // row's values to the other's.
                objAdaption.OffsetWarningShift_PA_3_2_M_0 = (double)numericUpDownPA3_2M0.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_1 = (double)numericUpDownPA3_2M1.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_2 = (double)numericUpDownPA3_2M2.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_3 = (double)numericUpDownPA3_2M3.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_4 = (double)numericUpDownPA3_2M4.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_5 = (double)numericUpDownPA3_2M5.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_6 = (double)numericUpDownPA3_2M6.Value;
                objAdaption.OffsetWarningShift_PA_3_2_M_7 = (double)numericUpDownPA3_2M7.Value;

                objAdaption.OffsetWarningShift_PA_3_4_M_0 = (double)numericUpDownPA3_4M0.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_1 = (double)numericUpDownPA3_4M1.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_2 = (double)numericUpDownPA3_4M2.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_3 = (double)numericUpDownPA3_4M3.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_4 = (double)numericUpDownPA3_4M4.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_5 = (double)numericUpDownPA3_4M5.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_6 = (double)numericUpDownPA3_4M6.Value;
                objAdaption.OffsetWarningShift_PA_3_4_M_7 = (double)numericUpDownPA3_4M7.Value;

                // Last PA shift row; after it, all 48 OffsetWarningShift_PA properties have been
                // taken from the form.
                objAdaption.OffsetWarningShift_PA_4_3_M_0 = (double)numericUpDownPA4_3M0.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_1 = (double)numericUpDownPA4_3M1.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_2 = (double)numericUpDownPA4_3M2.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_3 = (double)numericUpDownPA4_3M3.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_4 = (double)numericUpDownPA4_3M4.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_5 = (double)numericUpDownPA4_3M5.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_6 = (double)numericUpDownPA4_3M6.Value;
                objAdaption.OffsetWarningShift_PA_4_3_M_7 = (double)numericUpDownPA4_3M7.Value;


                // The PR shift rows repeat the PA layout with the same six name pairs and eight
                // values each, feeding the OffsetWarningShift_PR properties. PA and PR controls
                // are distinct, so editing one never changes the other here.
                objAdaption.OffsetWarningShift_PR_1_2_M_0 = (double)numericUpDownPR1_2M0.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_1 = (double)numericUpDownPR1_2M1.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_2 = (double)numericUpDownPR1_2M2.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_3 = (double)numericUpDownPR1_2M3.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_4 = (double)numericUpDownPR1_2M4.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_5 = (double)numericUpDownPR1_2M5.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_6 = (double)numericUpDownPR1_2M6.Value;
                objAdaption.OffsetWarningShift_PR_1_2_M_7 = (double)numericUpDownPR1_2M7.Value;

                // PR2_1 row. Like every row, it is written even when unchanged, so after any pass
                // that runs, objAdaption mirrors the current control values.
                objAdaption.OffsetWarningShift_PR_2_1_M_0 = (double)numericUpDownPR2_1M0.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_1 = (double)numericUpDownPR2_1M1.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_2 = (double)numericUpDownPR2_1M2.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_3 = (double)numericUpDownPR2_1M3.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_4 = (double)numericUpDownPR2_1M4.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_5 = (double)numericUpDownPR2_1M5.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_6 = (double)numericUpDownPR2_1M6.Value;
                objAdaption.OffsetWarningShift_PR_2_1_M_7 = (double)numericUpDownPR2_1M7.Value;

                objAdaption.OffsetWarningShift_PR_2_3_M_0 = (double)numericUpDownPR2_3M0.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_1 = (double)numericUpDownPR2_3M1.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_2 = (double)numericUpDownPR2_3M2.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_3 = (double)numericUpDownPR2_3M3.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_4 = (double)numericUpDownPR2_3M4.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_5 = (double)numericUpDownPR2_3M5.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_6 = (double)numericUpDownPR2_3M6.Value;
                objAdaption.OffsetWarningShift_PR_2_3_M_7 = (double)numericUpDownPR2_3M7.Value;


                // PR3_2 row, the name partner of PR2_3, copied independently like the PA pairs.
                objAdaption.OffsetWarningShift_PR_3_2_M_0 = (double)numericUpDownPR3_2M0.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_1 = (double)numericUpDownPR3_2M1.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_2 = (double)numericUpDownPR3_2M2.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_3 = (double)numericUpDownPR3_2M3.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_4 = (double)numericUpDownPR3_2M4.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_5 = (double)numericUpDownPR3_2M5.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_6 = (double)numericUpDownPR3_2M6.Value;
                objAdaption.OffsetWarningShift_PR_3_2_M_7 = (double)numericUpDownPR3_2M7.Value;

                objAdaption.OffsetWarningShift_PR_3_4_M_0 = (double)numericUpDownPR3_4M0.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_1 = (double)numericUpDownPR3_4M1.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_2 = (double)numericUpDownPR3_4M2.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_3 = (double)numericUpDownPR3_4M3.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_4 = (double)numericUpDownPR3_4M4.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_5 = (double)numericUpDownPR3_4M5.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_6 = (double)numericUpDownPR3_4M6.Value;
                objAdaption.OffsetWarningShift_PR_3_4_M_7 = (double)numericUpDownPR3_4M7.Value;

                // Last PR shift row; with it the 96 shift offsets are complete, 48 PA and 48 PR.
                objAdaption.OffsetWarningShift_PR_4_3_M_0 = (double)numericUpDownPR4_3M0.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_1 = (double)numericUpDownPR4_3M1.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_2 = (double)numericUpDownPR4_3M2.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_3 = (double)numericUpDownPR4_3M3.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_4 = (double)numericUpDownPR4_3M4.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_5 = (double)numericUpDownPR4_3M5.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_6 = (double)numericUpDownPR4_3M6.Value;
                objAdaption.OffsetWarningShift_PR_4_3_M_7 = (double)numericUpDownPR4_3M7.Value;

                // The brake offsets are a single row of eight each for PR and PA, instead of six
                // rows. They are read from the controls whose names contain _BR and add 16 values,
                // for 112 in all.
                objAdaption.OffsetWarningBrake_PR_M_0 = (double)numericUpDownPR_BRM0.Value;
                objAdaption.OffsetWarningBrake_PR_M_1 = (double)numericUpDownPR_BRM1.Value;
                objAdaption.OffsetWarningBrake_PR_M_2 = (double)numericUpDownPR_BRM2.Value;
                objAdaption.OffsetWarningBrake_PR_M_3 = (double)numericUpDownPR_BRM3.Value;
                objAdaption.OffsetWarningBrake_PR_M_4 = (double)numericUpDownPR_BRM4.Value;
                objAdaption.OffsetWarningBrake_PR_M_5 = (double)numericUpDownPR_BRM5.Value;
                objAdaption.OffsetWarningBrake_PR_M_6 = (double)numericUpDownPR_BRM6.Value;
                objAdaption.OffsetWarningBrake_PR_M_7 = (double)numericUpDownPR_BRM7.Value;

                // The PA brake row is copied after the PR brake row, the reverse of the shift
                // order. No value here depends on another, so this order has no effect on the
                // result.
                objAdaption.OffsetWarningBrake_PA_M_0 = (double)numericUpDownPA_BRM0.Value;
                objAdaption.OffsetWarningBrake_PA_M_1 = (double)numericUpDownPA_BRM1.Value;
                objAdaption.OffsetWarningBrake_PA_M_2 = (double)numericUpDownPA_BRM2.Value;
                objAdaption.OffsetWarningBrake_PA_M_3 = (double)numericUpDownPA_BRM3.Value;
                objAdaption.OffsetWarningBrake_PA_M_4 = (double)numericUpDownPA_BRM4.Value;
                objAdaption.OffsetWarningBrake_PA_M_5 = (double)numericUpDownPA_BRM5.Value;
                objAdaption.OffsetWarningBrake_PA_M_6 = (double)numericUpDownPA_BRM6.Value;
                objAdaption.OffsetWarningBrake_PA_M_7 = (double)numericUpDownPA_BRM7.Value;

                // Assigned only after every property has been written, so the settings receive
                // objAdaption carrying the values of this pass. If objAdaption were null, the
                // first property write above would throw before this line was reached.
                objSettings.AllSettings.DIWAAdaptionSets = objAdaption;
                // Called last, so SettingsHaveChanged runs only after DIWAAdaptionSets has been
                // given objAdaption on this pass. Moving it above the assignment would run it
                // before that happens.
                SettingsHaveChanged();
            }
        }

        /// <summary>
        /// Each of these ValueChanged handlers ignores sender and e and calls
        /// AdaOffsetsHaveChanged, so any single control edit rewrites the full set of 112 offsets.
        /// A handler runs only once it is attached to a control's ValueChanged event, and the body
        /// never checks which control raised it.
        /// </summary>
        private void numericUpDownPA1_2M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA1_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// Handlers for the PA2_3 row. Their order in the class does not follow the copy order in
        /// AdaOffsetsHaveChanged, which makes no difference because each pass reads all controls.
        /// </summary>
        private void numericUpDownPA2_3M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PA3_2 handlers. Like every handler here, they rely entirely on the busy flag checked
        /// inside AdaOffsetsHaveChanged and add no guard of their own.
        /// </summary>
        private void numericUpDownPA3_2M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA3_4M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA4_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PA2_1 handlers sit after the PA4_3 ones. The grouping is only textual; all of them feed
        /// the same method.
        /// </summary>
        private void numericUpDownPA2_1M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA2_1M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PR1_2 handlers. PR values go through the same busy check as PA ones, so loading with the
        /// flag set is silent for both.
        /// </summary>
        private void numericUpDownPR1_2M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR1_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PR2_1 handlers. Because each rewrite is complete, two quick edits to different controls
        /// leave objAdaption matching both, whichever event is handled first.
        /// </summary>
        private void numericUpDownPR2_1M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_1M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR2_3M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PR3_2 handlers. An exception from SettingsHaveChanged or from a property setter would
        /// propagate out through whichever ValueChanged event fired, here or in any other handler.
        /// </summary>
        private void numericUpDownPR3_2M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_2M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR3_4M7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PA brake handlers. Brake values are read in the same pass as the shift values, so there
        /// is no separate brake-only update path.
        /// </summary>
        private void numericUpDownPA_BRM0_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPA_BRM7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// numericUpDown105_ValueChanged has the same body as the others. It also triggers a full
        /// rewrite of all 112 offsets, whichever control it is attached to.
        /// </summary>
        private void numericUpDown105_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// PR_BRM handlers, forwarding exactly like the PA_BRM ones above.
        /// </summary>
        private void numericUpDownPR_BRM1_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM2_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM3_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM4_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM5_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        private void numericUpDownPR_BRM6_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// Last handler; like all the others, it has no effect while bAdaOffsetIsBusyWait is true.
        /// </summary>
        private void numericUpDownPR_BRM7_ValueChanged(object sender, EventArgs e)
        {
            AdaOffsetsHaveChanged();
        }

        /// <summary>
        /// Refreshes the display of the user's identity and level from the form's EMail, SecCode
        /// and ActualUserLevel values and from objSecurity. It writes only to controls and changes
        /// no settings, so it can be called again whenever those values change.
        /// </summary>
        private void ShowUserRights()
        {
            // Show user name & current security level
            textBoxEmail.Text = EMail;
            textBoxSecCode.Text = SecCode;
            // The label text is assigned afresh on each call, so repeated calls do not pile up
            // extra " One " markers. Enum ToString yields the member name. For Service with
            // one-day access, the label reads TextStrCurrentLevel, two spaces, "Service",
            // TextStrWhiteSpace and then " One ". A value outside the named members would print as
            // its number.
            customLabelLevel.Text = TextStrCurrentLevel + "  " + ActualUserLevel.ToString() + TextStrWhiteSpace;
            // One-day access only appends a marker to the label text; it does not change which
            // level image is chosen below.
            if (objSecurity.AllSecurity.OneDayAccess)
                customLabelLevel.Text += " One ";
            // Picks the level image by exact level. The switch has no default, so a level outside
            // these four leaves panelLevel showing whatever image it had before.
            switch (ActualUserLevel)
            {
                case UserLevel.Customer:
                    // Each case takes its own image from ResourceSettings, one per level,
                    // replacing any earlier image on the panel.
                    panelLevel.BackgroundImage = ResourceSettings.LevelCustomer;
                    break;
                case UserLevel.Service:
                    panelLevel.BackgroundImage = ResourceSettings.LevelService;
                    break;
                case UserLevel.Expert:
                    panelLevel.BackgroundImage = ResourceSettings.LevelExpert;
                    break;
                case UserLevel.Developer:
                    panelLevel.BackgroundImage = ResourceSettings.LevelDeveloper;
                    break;
            }
        }
    }
}
