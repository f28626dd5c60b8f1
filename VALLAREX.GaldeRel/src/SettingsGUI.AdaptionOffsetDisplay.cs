/*
 * Copies offset-warning values and enable flags from objAdaption into a grid of NumericUpDown
 * controls on the settings form, in one direction only: ShowAdaOffsets reads objAdaption and
 * writes the controls, and never writes anything back. Each control gets its Value from an
 * OffsetWarning property and its Enabled state from the matching EvalutateState property. The
 * method shares state with the rest of SettingsGUI through bAdaOffsetIsBusyWait, which it raises
 * before the first control write and lowers after the last. objAdaption and every control field
 * must already exist when it is called, and, as with any WinForms control, the calls must run on
 * the UI thread.
 */
using System.Windows.Forms;

namespace VALLAREX.GaldeRel
{
    public partial class SettingsGUI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills 14 groups of eight controls each, twelve shift groups and two brake groups, which
        /// makes 112 controls and 224 assignments in all. Each assignment is a plain property copy
        /// with no branching, so the result depends only on objAdaption's current values. Calling
        /// it twice in a row writes the same values again.
        /// </summary>
        private void ShowAdaOffsets()
        {
            // Raised before any Value is touched. Changing NumericUpDown.Value raises ValueChanged
            // synchronously inside the assignment, so any code that reads this field from such an
            // event during this method sees true. Code that reads it later sees false.
            bAdaOffsetIsBusyWait = true;

            // Controls map to properties by their suffix, for example numericUpDownPA1_2M3 gets
            // OffsetWarningShift_PA_1_2_M_3. The decimal cast matches the type of
            // NumericUpDown.Value. A value outside a control's Minimum..Maximum makes the setter
            // throw ArgumentOutOfRangeException, which ends the method at that line, so later
            // controls keep their old contents.
            numericUpDownPA1_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_0;
            numericUpDownPA1_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_1;
            numericUpDownPA1_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_2;
            numericUpDownPA1_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_3;
            numericUpDownPA1_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_4;
            numericUpDownPA1_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_5;
            numericUpDownPA1_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_6;
            numericUpDownPA1_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_1_2_M_7;

            // Enabled comes from the EvalutateState property with the same suffix as the Value
            // source above. A disabled control still shows the Value just written but cannot be
            // edited by the user. Setting Enabled does not change Value, so the two blocks of a
            // group could run in either order with the same visible result.
            numericUpDownPA1_2M0.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_0;
            numericUpDownPA1_2M1.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_1;
            numericUpDownPA1_2M2.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_2;
            numericUpDownPA1_2M3.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_3;
            numericUpDownPA1_2M4.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_4;
            numericUpDownPA1_2M5.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_5;
            numericUpDownPA1_2M6.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_6;
            numericUpDownPA1_2M7.Enabled = objAdaption.EvalutateStateShift_PA_1_2_M_7;

            // The 2_1 group has its own properties and does not reuse 1_2. Each ordered pair of
            // digits in these names has its own eight properties and its own eight controls, so an
            // edit must keep both digits in the same order on both sides.
            numericUpDownPA2_1M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_0;
            numericUpDownPA2_1M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_1;
            numericUpDownPA2_1M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_2;
            numericUpDownPA2_1M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_3;
            numericUpDownPA2_1M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_4;
            numericUpDownPA2_1M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_5;
            numericUpDownPA2_1M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_6;
            numericUpDownPA2_1M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_1_M_7;

            // Same enable rule for the 2_1 group. Each control follows only its own flag, so any
            // mix of enabled and disabled entries within the row of eight can appear.
            numericUpDownPA2_1M0.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_0;
            numericUpDownPA2_1M1.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_1;
            numericUpDownPA2_1M2.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_2;
            numericUpDownPA2_1M3.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_3;
            numericUpDownPA2_1M4.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_4;
            numericUpDownPA2_1M5.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_5;
            numericUpDownPA2_1M6.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_6;
            numericUpDownPA2_1M7.Enabled = objAdaption.EvalutateStateShift_PA_2_1_M_7;

            // 2_3 group values. The pattern repeats for the pairs 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3,
            // six pairs in the PA family, always written values first and then flags.
            numericUpDownPA2_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_0;
            numericUpDownPA2_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_1;
            numericUpDownPA2_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_2;
            numericUpDownPA2_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_3;
            numericUpDownPA2_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_4;
            numericUpDownPA2_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_5;
            numericUpDownPA2_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_6;
            numericUpDownPA2_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_2_3_M_7;

            // Enable flags for 2_3. Enabled is read straight from the boolean property with no
            // combining, so the control state is exactly the property state.
            numericUpDownPA2_3M0.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_0;
            numericUpDownPA2_3M1.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_1;
            numericUpDownPA2_3M2.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_2;
            numericUpDownPA2_3M3.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_3;
            numericUpDownPA2_3M4.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_4;
            numericUpDownPA2_3M5.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_5;
            numericUpDownPA2_3M6.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_6;
            numericUpDownPA2_3M7.Enabled = objAdaption.EvalutateStateShift_PA_2_3_M_7;

            // 3_2 values. Keeping the digits in the same order between control and property
            // matters because 3_2 and 2_3 are separate rows. Swapping them would load the wrong
            // row with no error raised.
            numericUpDownPA3_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_0;
            numericUpDownPA3_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_1;
            numericUpDownPA3_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_2;
            numericUpDownPA3_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_3;
            numericUpDownPA3_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_4;
            numericUpDownPA3_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_5;
            numericUpDownPA3_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_6;
            numericUpDownPA3_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_2_M_7;

            // Enable flags for 3_2, following the same suffix mapping as the values above.
            numericUpDownPA3_2M0.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_0;
            numericUpDownPA3_2M1.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_1;
            numericUpDownPA3_2M2.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_2;
            numericUpDownPA3_2M3.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_3;
            numericUpDownPA3_2M4.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_4;
            numericUpDownPA3_2M5.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_5;
            numericUpDownPA3_2M6.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_6;
            numericUpDownPA3_2M7.Enabled = objAdaption.EvalutateStateShift_PA_3_2_M_7;

            // 3_4 values, the fifth PA pair. The index after M runs from 0 to 7 in every group.
            numericUpDownPA3_4M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_0;
            numericUpDownPA3_4M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_1;
            numericUpDownPA3_4M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_2;
            numericUpDownPA3_4M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_3;
            numericUpDownPA3_4M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_4;
            numericUpDownPA3_4M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_5;
            numericUpDownPA3_4M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_6;
            numericUpDownPA3_4M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_3_4_M_7;

            // Enable flags for 3_4.
            numericUpDownPA3_4M0.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_0;
            numericUpDownPA3_4M1.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_1;
            numericUpDownPA3_4M2.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_2;
            numericUpDownPA3_4M3.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_3;
            numericUpDownPA3_4M4.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_4;
            numericUpDownPA3_4M5.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_5;
            numericUpDownPA3_4M6.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_6;
            numericUpDownPA3_4M7.Enabled = objAdaption.EvalutateStateShift_PA_3_4_M_7;

            // 4_3 values, the last PA shift group. After it, the same six pairs are filled again
            // for the PR family.
            numericUpDownPA4_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_0;
            numericUpDownPA4_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_1;
            numericUpDownPA4_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_2;
            numericUpDownPA4_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_3;
            numericUpDownPA4_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_4;
            numericUpDownPA4_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_5;
            numericUpDownPA4_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_6;
            numericUpDownPA4_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PA_4_3_M_7;

            // Enable flags for 4_3. This ends the PA shift groups: 48 controls have had both Value
            // and Enabled set.
            numericUpDownPA4_3M0.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_0;
            numericUpDownPA4_3M1.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_1;
            numericUpDownPA4_3M2.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_2;
            numericUpDownPA4_3M3.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_3;
            numericUpDownPA4_3M4.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_4;
            numericUpDownPA4_3M5.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_5;
            numericUpDownPA4_3M6.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_6;
            numericUpDownPA4_3M7.Enabled = objAdaption.EvalutateStateShift_PA_4_3_M_7;

            // The PR shift groups start here. They use the same six pairs and the same naming
            // scheme as the PA groups, with PR in place of PA in both the control name and the
            // property name, for example numericUpDownPR1_2M0 gets OffsetWarningShift_PR_1_2_M_0.
            numericUpDownPR1_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_0;
            numericUpDownPR1_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_1;
            numericUpDownPR1_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_2;
            numericUpDownPR1_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_3;
            numericUpDownPR1_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_4;
            numericUpDownPR1_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_5;
            numericUpDownPR1_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_6;
            numericUpDownPR1_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_1_2_M_7;

            // Enable flags for PR 1_2. These flags are independent of the PA 1_2 flags, so the
            // same index can be enabled in one family and disabled in the other.
            numericUpDownPR1_2M0.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_0;
            numericUpDownPR1_2M1.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_1;
            numericUpDownPR1_2M2.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_2;
            numericUpDownPR1_2M3.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_3;
            numericUpDownPR1_2M4.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_4;
            numericUpDownPR1_2M5.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_5;
            numericUpDownPR1_2M6.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_6;
            numericUpDownPR1_2M7.Enabled = objAdaption.EvalutateStateShift_PR_1_2_M_7;

            // PR 2_1 values, a separate row from PR 1_2.
            numericUpDownPR2_1M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_0;
            numericUpDownPR2_1M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_1;
            numericUpDownPR2_1M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_2;
            numericUpDownPR2_1M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_3;
            numericUpDownPR2_1M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_4;
            numericUpDownPR2_1M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_5;
            numericUpDownPR2_1M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_6;
            numericUpDownPR2_1M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_1_M_7;

            // Enable flags for PR 2_1.
            numericUpDownPR2_1M0.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_0;
            numericUpDownPR2_1M1.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_1;
            numericUpDownPR2_1M2.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_2;
            numericUpDownPR2_1M3.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_3;
            numericUpDownPR2_1M4.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_4;
            numericUpDownPR2_1M5.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_5;
            numericUpDownPR2_1M6.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_6;
            numericUpDownPR2_1M7.Enabled = objAdaption.EvalutateStateShift_PR_2_1_M_7;

            // PR 2_3 values.
            numericUpDownPR2_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_0;
            numericUpDownPR2_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_1;
            numericUpDownPR2_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_2;
            numericUpDownPR2_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_3;
            numericUpDownPR2_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_4;
            numericUpDownPR2_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_5;
            numericUpDownPR2_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_6;
            numericUpDownPR2_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_2_3_M_7;

            // Enable flags for PR 2_3.
            numericUpDownPR2_3M0.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_0;
            numericUpDownPR2_3M1.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_1;
            numericUpDownPR2_3M2.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_2;
            numericUpDownPR2_3M3.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_3;
            numericUpDownPR2_3M4.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_4;
            numericUpDownPR2_3M5.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_5;
            numericUpDownPR2_3M6.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_6;
            numericUpDownPR2_3M7.Enabled = objAdaption.EvalutateStateShift_PR_2_3_M_7;

            // PR 3_2 values.
            numericUpDownPR3_2M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_0;
            numericUpDownPR3_2M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_1;
            numericUpDownPR3_2M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_2;
            numericUpDownPR3_2M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_3;
            numericUpDownPR3_2M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_4;
            numericUpDownPR3_2M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_5;
            numericUpDownPR3_2M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_6;
            numericUpDownPR3_2M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_2_M_7;

            // Enable flags for PR 3_2.
            numericUpDownPR3_2M0.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_0;
            numericUpDownPR3_2M1.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_1;
            numericUpDownPR3_2M2.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_2;
            numericUpDownPR3_2M3.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_3;
            numericUpDownPR3_2M4.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_4;
            numericUpDownPR3_2M5.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_5;
            numericUpDownPR3_2M6.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_6;
            numericUpDownPR3_2M7.Enabled = objAdaption.EvalutateStateShift_PR_3_2_M_7;

            // PR 3_4 values.
            numericUpDownPR3_4M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_0;
            numericUpDownPR3_4M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_1;
            numericUpDownPR3_4M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_2;
            numericUpDownPR3_4M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_3;
            numericUpDownPR3_4M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_4;
            numericUpDownPR3_4M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_5;
            numericUpDownPR3_4M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_6;
            numericUpDownPR3_4M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_3_4_M_7;

            // Enable flags for PR 3_4.
            numericUpDownPR3_4M0.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_0;
            numericUpDownPR3_4M1.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_1;
            numericUpDownPR3_4M2.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_2;
            numericUpDownPR3_4M3.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_3;
            numericUpDownPR3_4M4.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_4;
            numericUpDownPR3_4M5.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_5;
            numericUpDownPR3_4M6.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_6;
            numericUpDownPR3_4M7.Enabled = objAdaption.EvalutateStateShift_PR_3_4_M_7;

            // PR 4_3 values, the last of the twelve shift groups.
            numericUpDownPR4_3M0.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_0;
            numericUpDownPR4_3M1.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_1;
            numericUpDownPR4_3M2.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_2;
            numericUpDownPR4_3M3.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_3;
            numericUpDownPR4_3M4.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_4;
            numericUpDownPR4_3M5.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_5;
            numericUpDownPR4_3M6.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_6;
            numericUpDownPR4_3M7.Value = (decimal)objAdaption.OffsetWarningShift_PR_4_3_M_7;

            // Enable flags for PR 4_3. After this, 96 shift controls are filled, and only the
            // brake controls remain.
            numericUpDownPR4_3M0.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_0;
            numericUpDownPR4_3M1.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_1;
            numericUpDownPR4_3M2.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_2;
            numericUpDownPR4_3M3.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_3;
            numericUpDownPR4_3M4.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_4;
            numericUpDownPR4_3M5.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_5;
            numericUpDownPR4_3M6.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_6;
            numericUpDownPR4_3M7.Enabled = objAdaption.EvalutateStateShift_PR_4_3_M_7;

            // The brake groups follow a different naming scheme. There is no digit pair, and BR
            // sits after the family, for example numericUpDownPR_BRM0 gets
            // OffsetWarningBrake_PR_M_0. Values for both brake families are written here before
            // any of their flags, unlike the shift groups, which set each group's flags right
            // after its values.
            numericUpDownPR_BRM0.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_0;
            numericUpDownPR_BRM1.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_1;
            numericUpDownPR_BRM2.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_2;
            numericUpDownPR_BRM3.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_3;
            numericUpDownPR_BRM4.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_4;
            numericUpDownPR_BRM5.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_5;
            numericUpDownPR_BRM6.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_6;
            numericUpDownPR_BRM7.Value = (decimal)objAdaption.OffsetWarningBrake_PR_M_7;

            // PA brake values. They come after the PR brake values, the reverse of the
            // PA-before-PR order used for the shift groups. The order has no effect on the final
            // values because no assignment reads another control.
            numericUpDownPA_BRM0.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_0;
            numericUpDownPA_BRM1.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_1;
            numericUpDownPA_BRM2.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_2;
            numericUpDownPA_BRM3.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_3;
            numericUpDownPA_BRM4.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_4;
            numericUpDownPA_BRM5.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_5;
            numericUpDownPA_BRM6.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_6;
            numericUpDownPA_BRM7.Value = (decimal)objAdaption.OffsetWarningBrake_PA_M_7;

            // PR brake enable flags come from EvalutateStateBrake rather than EvalutateStateShift,
            // again matched by family and index.
            numericUpDownPR_BRM0.Enabled = objAdaption.EvalutateStateBrake_PR_M_0;
            numericUpDownPR_BRM1.Enabled = objAdaption.EvalutateStateBrake_PR_M_1;
            numericUpDownPR_BRM2.Enabled = objAdaption.EvalutateStateBrake_PR_M_2;
            numericUpDownPR_BRM3.Enabled = objAdaption.EvalutateStateBrake_PR_M_3;
            numericUpDownPR_BRM4.Enabled = objAdaption.EvalutateStateBrake_PR_M_4;
            numericUpDownPR_BRM5.Enabled = objAdaption.EvalutateStateBrake_PR_M_5;
            numericUpDownPR_BRM6.Enabled = objAdaption.EvalutateStateBrake_PR_M_6;
            numericUpDownPR_BRM7.Enabled = objAdaption.EvalutateStateBrake_PR_M_7;

            // PA brake enable flags. This is the last control write, so every one of the 112
            // controls has now been set.
            numericUpDownPA_BRM0.Enabled = objAdaption.EvalutateStateBrake_PA_M_0;
            numericUpDownPA_BRM1.Enabled = objAdaption.EvalutateStateBrake_PA_M_1;
            numericUpDownPA_BRM2.Enabled = objAdaption.EvalutateStateBrake_PA_M_2;
            numericUpDownPA_BRM3.Enabled = objAdaption.EvalutateStateBrake_PA_M_3;
            numericUpDownPA_BRM4.Enabled = objAdaption.EvalutateStateBrake_PA_M_4;
            numericUpDownPA_BRM5.Enabled = objAdaption.EvalutateStateBrake_PA_M_5;
            numericUpDownPA_BRM6.Enabled = objAdaption.EvalutateStateBrake_PA_M_6;
            numericUpDownPA_BRM7.Enabled = objAdaption.EvalutateStateBrake_PA_M_7;

            // Lowered only after the last control write, so ValueChanged raised by any assignment
            // above sees true. If an assignment throws, this line is not reached and the field
            // stays true until something else sets it.
            bAdaOffsetIsBusyWait = false;
        }
    }
}
