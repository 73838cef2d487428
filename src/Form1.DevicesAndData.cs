/*
 * Drives device slots 4 to 9 from the form and turns six-byte status replies into on-screen
 * readings. A Link click checks only that the address contains a dot, stores device_Link's result
 * in Type[n], and on a positive type enables that slot's Set, Increase, Decrease, Reverse/Special
 * and Stop buttons with labels chosen by the type; Unlink reverses this only when device_Unlink
 * reports success. Set, Increase and Decrease pass the matching numeric control's value as a byte
 * to device_Set, device_Inc or device_Dec. For incoming data, a DataInputN call reads one reply
 * from Server[devNum] on the calling thread and hands it through Invoke to DisplayTextN, which
 * writes the labels and the devPwmi, devRpmi and devPami arrays and then clears devBusy[N].
 * Per-slot state lives in arrays indexed by slot number, so a slot's handlers, its Type entry and
 * its display method must all use the same index.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;                          // IP Address, IPEndPoint
using System.Net.Sockets;                  // TcpListener, TcpClient
using System.Threading;                    // Threads
using System.Windows.Forms;
using System.IO.Ports;

namespace WS10MS01A
{
    public partial class Form1 : Form
    {
        #region Device 4 Function.......................................................................................
        /// <summary>
        /// Links slot 4 to the address in devAdr4 and, on a positive device type, arms the slot's
        /// controls and relabels them for that type; a result of 0 or less leaves the buttons and
        /// address colour untouched and only shows the failure text.
        /// </summary>
        private void buttLnk4_Click(object sender, EventArgs e)
        {
            // Blanked first so a failed attempt never leaves the previous device's name on show.
            devNam4.Text = "          ";
            // buttDec4_Click and DisplayText4 also read Type[4], so clearing it here keeps them
            // from acting on an old device type once a link attempt has failed.
            Type[4] = 0;

            // device_Link is only tried when the address contains a dot. Otherwise Type[4] stays
            // 0 from above, and the branch below shows the error.
            if (devAdr4.Text.Contains(".") == true)
            {
                // The result becomes the slot's device type and also indexes devName just below,
                // so any positive value it returns has to be a valid index into that array.
                Type[4] = device_Link(4, devAdr4.Text);
            }

            // Any positive value counts as linked, including types the switch below has no case
            // for.
            if (Type[4] > 0)
            {
                devNam4.Text = devName[Type[4]];

                // Lime marks the address as linked; device_Unlink4 turns it back to white.
                devAdr4.BackColor = Color.Lime;
                // Through these handlers and device_Unlink4, only one of Link and Unlink is
                // enabled at a time, so the slot is not relinked without an unlink in between.
                buttLnk4.Enabled = false;
                buttUnl4.Enabled = true;

                buttSet4.Enabled = true;
                buttInc4.Enabled = true;
                buttDec4.Enabled = true;
                buttRev4.Enabled = true;
                buttStp4.Enabled = true;

                // Types 1, 3 and 4 share the single-PWM layout and differ only in the Rev label
                // and the RPM field; type 2 turns the three value buttons into red, green and blue
                // setters.
                switch (Type[4])
                {
                    // An unknown positive type still gets enabled buttons but keeps whatever
                    // labels and readings the slot showed before.
                    default:
                        break;
                    case 1:
                    case 3:
                    case 4:
                        buttSet4.Text = "Set PWM to";
                        buttInc4.Text = "Increase PWM";
                        buttDec4.Text = "Decrease PWM";

                        // Zero placeholders that DisplayText4 overwrites when the first reply is
                        // shown.
                        devPwm4.Text = "0%";
                        devPam4.Text = "0 mA";

                        if (Type[4] == 1)
                        {
                            buttRev4.Text = "Reverse";
                            devRpm4.Text = "0 RPM";
                        }
                        else if (Type[4] == 3)
                        {
                            // Type 3 shows no RPM, and DisplayText4 only writes devRpm4 for types
                            // 1, 2 and 4, so this text stays until the slot is cleared.
                            buttRev4.Text = "Special";
                            devRpm4.Text = "No Use";
                        }
                        else
                        {
                            buttRev4.Text = "Special";
                            devRpm4.Text = "0 RPM";
                        }

                        break;
                    case 2:
                        buttSet4.Text = "Set R PWM to";
                        buttInc4.Text = "Set G PWM to";
                        buttDec4.Text = "Set B PWM to";
                        buttRev4.Text = "Special";

                        // The fields that show PWM, RPM and current in the other layouts carry the
                        // red, green and blue levels here, matching the RGB branch of
                        // DisplayText4.
                        devPwm4.Text = "R 0%";
                        devRpm4.Text = "G 0%";
                        devPam4.Text = "B 0%";
                        break;
                        
                }
            }
            else
            {
                // Reached both when the address has no dot and when device_Link returns 0 or less;
                // the two cases show the same text.
                devNam4.Text = "CANT CONCT";
            }
        }

        /// <summary>
        /// The form is reset only when device_Unlink(4) returns true; on false the slot keeps its
        /// lime address and enabled buttons, so the user can retry.
        /// </summary>
        private void buttUnl4_Click(object sender, EventArgs e)
        {
            if (device_Unlink(4) == true)
            {
                device_Unlink4();
            }
        }

        /// <summary>
        /// Returns slot 4's controls to the unlinked state; Type[4] is not changed here and keeps
        /// its last value until the next Link click resets it.
        /// </summary>
        private void device_Unlink4()
        {
            devNam4.Text = "          ";

            devAdr4.BackColor = Color.White;
            buttLnk4.Enabled = true;
            buttUnl4.Enabled = false;

            buttSet4.Enabled = false;
            buttInc4.Enabled = false;
            buttDec4.Enabled = false;
            buttRev4.Enabled = false;
            buttStp4.Enabled = false;

            // Also blanks the three reading fields, so stale values from the unlinked device do
            // not stay on screen.
            clear_Disp4();
        }

        /// <summary>
        /// Convert.ToByte rounds a fractional control value to the nearest whole number and throws
        /// OverflowException outside 0 to 255, so the numeric control's range decides what can be
        /// sent.
        /// </summary>
        private void buttSet4_Click(object sender, EventArgs e)
        {
            device_Set(4, Convert.ToByte(numPwm4.Value));
        }

        private void buttInc4_Click(object sender, EventArgs e)
        {
            // numInc4 supplies the step size, not a target level.
            device_Inc(4, Convert.ToByte(numInc4.Value));
        }

        private void buttDec4_Click(object sender, EventArgs e)
        {
            // numDec4 is the step size, converted to a byte under the same rounding and range
            // rules as in buttSet4_Click.
            device_Dec(4, Convert.ToByte(numDec4.Value));

            // The floor check is skipped for the RGB type 2 and for type 3; every other type,
            // including unknown ones, is checked.
            if ((Type[4] != 2) && (Type[4] != 3))
            {
                // devDuty1[4] is read as it stands once device_Dec returns; for example with
                // devDuty1[4] at 8 and minDuty[4] at 10 the readings are blanked, while 10 and 10
                // leaves them.
                if (devDuty1[4] < minDuty[4])
                {
                    clear_Disp4();
                }
            }
        }

        private void buttRev4_Click(object sender, EventArgs e)
        {
            // The button reads Reverse for type 1 and Special for the others, but this handler
            // makes the same call either way and leaves any per-type behaviour to device_Rev.
            device_Rev(4);
        }

        private void buttStp4_Click(object sender, EventArgs e)
        {
            device_Stp(4);
            // Runs right after device_Stp returns, whatever that call did, so the readings are
            // blank until the next reply is shown.
            clear_Disp4();
        }
        #endregion

        #region Device 5 Function.......................................................................................
        /// <summary>
        /// Same link flow as slot 4, for devAdr5 and the slot-5 controls; Type[5] decides both the
        /// name from devName and the button labels.
        /// </summary>
        private void buttLnk5_Click(object sender, EventArgs e)
        {
            devNam5.Text = "          ";
            // Cleared so that buttDec5_Click and DisplayText5 see 0 rather than an older type when
            // the attempt fails.
            Type[5] = 0;

            // As for slot 4, a missing dot skips device_Link, and Type[5] stays 0.
            if (devAdr5.Text.Contains(".") == true)
            {
                // A positive result must be a valid index into devName, which is read with it just
                // below.
                Type[5] = device_Link(5, devAdr5.Text);
            }

            if (Type[5] > 0)
            {
                devNam5.Text = devName[Type[5]];

                // Lime address, disabled Link and enabled Unlink form the linked state that
                // device_Unlink5 undoes.
                devAdr5.BackColor = Color.Lime;
                buttLnk5.Enabled = false;
                buttUnl5.Enabled = true;

                buttSet5.Enabled = true;
                buttInc5.Enabled = true;
                buttDec5.Enabled = true;
                buttRev5.Enabled = true;
                buttStp5.Enabled = true;

                // Layout chosen by type: 1, 3 and 4 get the single-PWM labels, 2 the red, green
                // and blue setters, and any other type keeps its previous labels.
                switch (Type[5])
                {
                    default:
                        break;
                    case 1:
                    case 3:
                    case 4:
                        buttSet5.Text = "Set PWM to";
                        buttInc5.Text = "Increase PWM";
                        buttDec5.Text = "Decrease PWM";

                        devPwm5.Text = "0%";
                        devPam5.Text = "0 mA";

                        if (Type[5] == 1)
                        {
                            buttRev5.Text = "Reverse";
                            devRpm5.Text = "0 RPM";
                        }
                        else if (Type[5] == 3)
                        {
                            buttRev5.Text = "Special";
                            // No RPM for type 3; DisplayText5 leaves devRpm5 alone for this type,
                            // so the text remains until cleared.
                            devRpm5.Text = "No Use";
                        }
                        else
                        {
                            buttRev5.Text = "Special";
                            devRpm5.Text = "0 RPM";
                        }

                        break;
                    case 2:
                        buttSet5.Text = "Set R PWM to";
                        buttInc5.Text = "Set G PWM to";
                        buttDec5.Text = "Set B PWM to";
                        buttRev5.Text = "Special";

                        // Red, green and blue placeholders in the fields that DisplayText5's RGB
                        // branch later fills.
                        devPwm5.Text = "R 0%";
                        devRpm5.Text = "G 0%";
                        devPam5.Text = "B 0%";
                        break;

                }
            }
            else
            {
                // Shown both for an address without a dot and for a device_Link result of 0 or
                // less; the controls keep their unlinked state.
                devNam5.Text = "CANT CONCT";
            }
        }

        /// <summary>
        /// UI reset happens only when device_Unlink(5) returns true.
        /// </summary>
        private void buttUnl5_Click(object sender, EventArgs e)
        {
            if (device_Unlink(5) == true)
            {
                device_Unlink5();
            }
        }

        /// <summary>
        /// Undoes buttLnk5_Click's changes to the controls and blanks the readings; Type[5] keeps
        /// its value.
        /// </summary>
        private void device_Unlink5()
        {
            devNam5.Text = "          ";

            devAdr5.BackColor = Color.White;
            buttLnk5.Enabled = true;
            buttUnl5.Enabled = false;

            buttSet5.Enabled = false;
            buttInc5.Enabled = false;
            buttDec5.Enabled = false;
            buttRev5.Enabled = false;
            buttStp5.Enabled = false;

            clear_Disp5();
        }

        private void buttSet5_Click(object sender, EventArgs e)
        {
            // numPwm5's value becomes a byte: fractions round to the nearest whole number and
            // values outside 0 to 255 raise OverflowException.
            device_Set(5, Convert.ToByte(numPwm5.Value));
        }

        private void buttInc5_Click(object sender, EventArgs e)
        {
            device_Inc(5, Convert.ToByte(numInc5.Value));
        }

        private void buttDec5_Click(object sender, EventArgs e)
        {
            // numDec5 gives the amount to decrease by, under the same byte conversion rules.
            device_Dec(5, Convert.ToByte(numDec5.Value));

            // Types 2 and 3 skip the floor check; all others compare devDuty1[5] with minDuty[5]
            // after the decrease.
            if ((Type[5] != 2) && (Type[5] != 3))
            {
                // Strictly below the floor clears the readings; equal to it keeps them.
                if (devDuty1[5] < minDuty[5])
                {
                    clear_Disp5();
                }
            }
        }

        private void buttRev5_Click(object sender, EventArgs e)
        {
            // Same call for the Reverse and Special labels; any difference per type lies in
            // device_Rev.
            device_Rev(5);
        }

        private void buttStp5_Click(object sender, EventArgs e)
        {
            device_Stp(5);
            // The readings are blanked after the stop call, not before, so they stay up while
            // device_Stp runs.
            clear_Disp5();
        }

        /// <summary>
        /// Fills the three reading fields with the same ten-space text used for the name field;
        /// Type[5] and the button states are left as they are.
        /// </summary>
        private void clear_Disp5()
        {
            devPwm5.Text = "          ";
            devRpm5.Text = "          ";
            devPam5.Text = "          ";
        }
        #endregion

        #region Device 6 Function.......................................................................................
        /// <summary>
        /// Link handler for slot 6, following the same steps as slot 4 with devAdr6, devNam6 and
        /// the slot-6 buttons.
        /// </summary>
        private void buttLnk6_Click(object sender, EventArgs e)
        {
            devNam6.Text = "          ";
            // Resetting the type first means a failed link leaves Type[6] at 0 for the handlers
            // and display code that read it.
            Type[6] = 0;

            if (devAdr6.Text.Contains(".") == true)
            {
                // Returns the device type that both indexes devName and selects the labels below.
                Type[6] = device_Link(6, devAdr6.Text);
            }

            // Only a positive type enables the slot; 0 or a negative result falls to the failure
            // text.
            if (Type[6] > 0)
            {
                devNam6.Text = devName[Type[6]];

                devAdr6.BackColor = Color.Lime;
                buttLnk6.Enabled = false;
                buttUnl6.Enabled = true;

                buttSet6.Enabled = true;
                buttInc6.Enabled = true;
                buttDec6.Enabled = true;
                buttRev6.Enabled = true;
                buttStp6.Enabled = true;

                // 1, 3 and 4 share one layout, 2 uses the colour layout, and other values keep the
                // current labels.
                switch (Type[6])
                {
                    default:
                        break;
                    case 1:
                    case 3:
                    case 4:
                        buttSet6.Text = "Set PWM to";
                        buttInc6.Text = "Increase PWM";
                        buttDec6.Text = "Decrease PWM";

                        devPwm6.Text = "0%";
                        devPam6.Text = "0 mA";

                        if (Type[6] == 1)
                        {
                            buttRev6.Text = "Reverse";
                            devRpm6.Text = "0 RPM";
                        }
                        else if (Type[6] == 3)
                        {
                            buttRev6.Text = "Special";
                            // Placeholder that stays, since DisplayText6 does not write devRpm6
                            // for type 3.
                            devRpm6.Text = "No Use";
                        }
                        else
                        {
                            buttRev6.Text = "Special";
                            devRpm6.Text = "0 RPM";
                        }

                        break;
                    case 2:
                        buttSet6.Text = "Set R PWM to";
                        buttInc6.Text = "Set G PWM to";
                        buttDec6.Text = "Set B PWM to";
                        buttRev6.Text = "Special";

                        // Colour levels reuse the PWM, RPM and current fields, the same way
                        // DisplayText6 fills them for type 2.
                        devPwm6.Text = "R 0%";
                        devRpm6.Text = "G 0%";
                        devPam6.Text = "B 0%";
                        break;

                }
            }
            else
            {
                // Covers both a missing dot and a failed device_Link; no control is enabled on
                // this path.
                devNam6.Text = "CANT CONCT";
            }
        }

        /// <summary>
        /// On a false result from device_Unlink(6) nothing on the form changes.
        /// </summary>
        private void buttUnl6_Click(object sender, EventArgs e)
        {
            if (device_Unlink(6) == true)
            {
                device_Unlink6();
            }
        }

        /// <summary>
        /// Puts slot 6 back to its unlinked look and blanks its readings; the stored type is not
        /// cleared.
        /// </summary>
        private void device_Unlink6()
        {
            devNam6.Text = "          ";

            devAdr6.BackColor = Color.White;
            buttLnk6.Enabled = true;
            buttUnl6.Enabled = false;

            buttSet6.Enabled = false;
            buttInc6.Enabled = false;
            buttDec6.Enabled = false;
            buttRev6.Enabled = false;
            buttStp6.Enabled = false;

            clear_Disp6();
        }

        private void buttSet6_Click(object sender, EventArgs e)
        {
            // Byte conversion of numPwm6: nearest whole number, OverflowException outside 0 to
            // 255.
            device_Set(6, Convert.ToByte(numPwm6.Value));
        }

        private void buttInc6_Click(object sender, EventArgs e)
        {
            device_Inc(6, Convert.ToByte(numInc6.Value));
        }

        private void buttDec6_Click(object sender, EventArgs e)
        {
            // Decreases by numDec6's value, then decides below whether the readings should be
            // blanked.
            device_Dec(6, Convert.ToByte(numDec6.Value));

            // Same rule as the other slots: no floor check for types 2 and 3.
            if ((Type[6] != 2) && (Type[6] != 3))
            {
                // For example devDuty1[6] at 5 with minDuty[6] at 6 blanks the readings.
                if (devDuty1[6] < minDuty[6])
                {
                    clear_Disp6();
                }
            }
        }

        private void buttRev6_Click(object sender, EventArgs e)
        {
            // device_Rev receives only the slot number; the label shown for it depends on Type[6].
            device_Rev(6);
        }

        private void buttStp6_Click(object sender, EventArgs e)
        {
            device_Stp(6);
            // Blanks the readings once device_Stp has returned.
            clear_Disp6();
        }

        /// <summary>
        /// Ten-space blanks for the three reading fields; linked state and Type[6] are untouched.
        /// </summary>
        private void clear_Disp6()
        {
            devPwm6.Text = "          ";
            devRpm6.Text = "          ";
            devPam6.Text = "          ";
        }
        #endregion

        #region Device 7 Function.......................................................................................
        /// <summary>
        /// Link handler for slot 7, mirroring slot 4 with the slot-7 controls.
        /// </summary>
        private void buttLnk7_Click(object sender, EventArgs e)
        {
            devNam7.Text = "          ";
            // Zeroed first so a failed attempt leaves no stale type for buttDec7_Click or
            // DisplayText7.
            Type[7] = 0;

            if (devAdr7.Text.Contains(".") == true)
            {
                // Used as the device type and, when positive, as the index into devName.
                Type[7] = device_Link(7, devAdr7.Text);
            }

            if (Type[7] > 0)
            {
                devNam7.Text = devName[Type[7]];

                // Lime marks the linked state that device_Unlink7 later clears back to white.
                devAdr7.BackColor = Color.Lime;
                buttLnk7.Enabled = false;
                buttUnl7.Enabled = true;

                buttSet7.Enabled = true;
                buttInc7.Enabled = true;
                buttDec7.Enabled = true;
                buttRev7.Enabled = true;
                buttStp7.Enabled = true;

                // Labels by type: single-PWM for 1, 3 and 4, colour setters for 2, unchanged for
                // any other value.
                switch (Type[7])
                {
                    default:
                        break;
                    case 1:
                    case 3:
                    case 4:
                        buttSet7.Text = "Set PWM to";
                        buttInc7.Text = "Increase PWM";
                        buttDec7.Text = "Decrease PWM";

                        devPwm7.Text = "0%";
                        devPam7.Text = "0 mA";

                        if (Type[7] == 1)
                        {
                            buttRev7.Text = "Reverse";
                            devRpm7.Text = "0 RPM";
                        }
                        else if (Type[7] == 3)
                        {
                            buttRev7.Text = "Special";
                            // Kept until clearing, since DisplayText7 is not expected to write RPM
                            // for type 3.
                            devRpm7.Text = "No Use";
                        }
                        else
                        {
                            buttRev7.Text = "Special";
                            devRpm7.Text = "0 RPM";
                        }

                        break;
                    case 2:
                        buttSet7.Text = "Set R PWM to";
                        buttInc7.Text = "Set G PWM to";
                        buttDec7.Text = "Set B PWM to";
                        buttRev7.Text = "Special";

                        // Colour placeholders in the fields otherwise used for PWM, RPM and
                        // current.
                        devPwm7.Text = "R 0%";
                        devRpm7.Text = "G 0%";
                        devPam7.Text = "B 0%";
                        break;

                }
            }
            else
            {
                // Same text whether the address lacked a dot or device_Link returned 0 or less.
                devNam7.Text = "CANT CONCT";
            }
        }

        /// <summary>
        /// Only a true result from device_Unlink(7) resets the form.
        /// </summary>
        private void buttUnl7_Click(object sender, EventArgs e)
        {
            if (device_Unlink(7) == true)
            {
                device_Unlink7();
            }
        }

        /// <summary>
        /// Restores the unlinked controls and blanks the readings, leaving Type[7] as it was.
        /// </summary>
        private void device_Unlink7()
        {
            devNam7.Text = "          ";

            devAdr7.BackColor = Color.White;
            buttLnk7.Enabled = true;
            buttUnl7.Enabled = false;

            buttSet7.Enabled = false;
            buttInc7.Enabled = false;
            buttDec7.Enabled = false;
            buttRev7.Enabled = false;
            buttStp7.Enabled = false;

            clear_Disp7();
        }

        private void buttSet7_Click(object sender, EventArgs e)
        {
            // The numeric control's value is rounded to a whole number and must lie within 0 to
            // 255 for the byte conversion.
            device_Set(7, Convert.ToByte(numPwm7.Value));
        }

        private void buttInc7_Click(object sender, EventArgs e)
        {
            device_Inc(7, Convert.ToByte(numInc7.Value));
        }

        private void buttDec7_Click(object sender, EventArgs e)
        {
            // numDec7 sets the decrease step before the floor check below.
            device_Dec(7, Convert.ToByte(numDec7.Value));

            // The RGB type 2 and type 3 are exempt from the floor check.
            if ((Type[7] != 2) && (Type[7] != 3))
            {
                // A duty strictly below minDuty[7] after the decrease blanks the readings.
                if (devDuty1[7] < minDuty[7])
                {
                    clear_Disp7();
                }
            }
        }

        private void buttRev7_Click(object sender, EventArgs e)
        {
            // Single call whatever the button's label; per-type handling lies in device_Rev.
            device_Rev(7);
        }

        private void buttStp7_Click(object sender, EventArgs e)
        {
            device_Stp(7);
            // Readings go blank after the stop call returns.
            clear_Disp7();
        }

        /// <summary>
        /// Blanks the three reading fields only.
        /// </summary>
        private void clear_Disp7()
        {
            devPwm7.Text = "          ";
            devRpm7.Text = "          ";
            devPam7.Text = "          ";
        }
        #endregion

        #region Device 8 Function.......................................................................................
        /// <summary>
        /// Link handler for slot 8, mirroring slot 4 with devAdr8 and the slot-8 controls.
        /// </summary>
        private void buttLnk8_Click(object sender, EventArgs e)
        {
            devNam8.Text = "          ";
            // Reset so that a failed attempt leaves Type[8] at 0 for every reader of it in this
            // file.
            Type[8] = 0;

            if (devAdr8.Text.Contains(".") == true)
            {
                // A positive result is both the device type and the devName index used below.
                Type[8] = device_Link(8, devAdr8.Text);
            }

            if (Type[8] > 0)
            {
                devNam8.Text = devName[Type[8]];

                // Lime address, disabled Link and enabled Unlink together mark slot 8 as linked.
                devAdr8.BackColor = Color.Lime;
                buttLnk8.Enabled = false;
                buttUnl8.Enabled = true;

                buttSet8.Enabled = true;
                buttInc8.Enabled = true;
                buttDec8.Enabled = true;
                buttRev8.Enabled = true;
                buttStp8.Enabled = true;

                // 1, 3 and 4 take the single-PWM labels, 2 the colour labels, other values keep
                // the old ones.
                switch (Type[8])
                {
                    default:
                        break;
                    case 1:
                    case 3:
                    case 4:
                        buttSet8.Text = "Set PWM to";
                        buttInc8.Text = "Increase PWM";
                        buttDec8.Text = "Decrease PWM";

                        devPwm8.Text = "0%";
                        devPam8.Text = "0 mA";

                        if (Type[8] == 1)
                        {
                            buttRev8.Text = "Reverse";
                            devRpm8.Text = "0 RPM";
                        }
                        else if (Type[8] == 3)
                        {
                            buttRev8.Text = "Special";
                            // Type 3 has no RPM reading, so this stays until the slot is cleared.
                            devRpm8.Text = "No Use";
                        }
                        else
                        {
                            buttRev8.Text = "Special";
                            devRpm8.Text = "0 RPM";
                        }

                        break;
                    case 2:
                        buttSet8.Text = "Set R PWM to";
                        buttInc8.Text = "Set G PWM to";
                        buttDec8.Text = "Set B PWM to";
                        buttRev8.Text = "Special";

                        // Colour placeholders that the RGB branch of DisplayText8 replaces.
                        devPwm8.Text = "R 0%";
                        devRpm8.Text = "G 0%";
                        devPam8.Text = "B 0%";
                        break;

                }
            }
            else
            {
                // One text for both a missing dot and a failed link; the controls stay unlinked.
                devNam8.Text = "CANT CONCT";
            }
        }

        /// <summary>
        /// The reset runs only when device_Unlink(8) reports success.
        /// </summary>
        private void buttUnl8_Click(object sender, EventArgs e)
        {
            if (device_Unlink(8) == true)
            {
                device_Unlink8();
            }
        }

        /// <summary>
        /// Returns slot 8's controls to the unlinked state and blanks its readings; Type[8] is
        /// kept.
        /// </summary>
        private void device_Unlink8()
        {
            devNam8.Text = "          ";

            devAdr8.BackColor = Color.White;
            buttLnk8.Enabled = true;
            buttUnl8.Enabled = false;

            buttSet8.Enabled = false;
            buttInc8.Enabled = false;
            buttDec8.Enabled = false;
            buttRev8.Enabled = false;
            buttStp8.Enabled = false;

            clear_Disp8();
        }

        private void buttSet8_Click(object sender, EventArgs e)
        {
            // Rounded to a whole number; values outside 0 to 255 raise OverflowException.
            device_Set(8, Convert.ToByte(numPwm8.Value));
        }

        private void buttInc8_Click(object sender, EventArgs e)
        {
            device_Inc(8, Convert.ToByte(numInc8.Value));
        }

        private void buttDec8_Click(object sender, EventArgs e)
        {
            // Decreases by numDec8's value, then checks the floor.
            device_Dec(8, Convert.ToByte(numDec8.Value));

            // Types 2 and 3 skip the check.
            if ((Type[8] != 2) && (Type[8] != 3))
            {
                // Below minDuty[8], strictly, the readings are blanked.
                if (devDuty1[8] < minDuty[8])
                {
                    clear_Disp8();
                }
            }
        }

        private void buttRev8_Click(object sender, EventArgs e)
        {
            // Same call for either label; per-type behaviour is left to device_Rev.
            device_Rev(8);
        }

        private void buttStp8_Click(object sender, EventArgs e)
        {
            device_Stp(8);
            // Blanked after device_Stp returns.
            clear_Disp8();
        }

        /// <summary>
        /// Clears the three reading fields with ten-space text.
        /// </summary>
        private void clear_Disp8()
        {
            devPwm8.Text = "          ";
            devRpm8.Text = "          ";
            devPam8.Text = "          ";
        }
        #endregion

        #region Device 9 Function.......................................................................................
        /// <summary>
        /// Link handler for slot 9, mirroring slot 4 with devAdr9 and the slot-9 controls.
        /// </summary>
        private void buttLnk9_Click(object sender, EventArgs e)
        {
            devNam9.Text = "          ";
            // Cleared first so that no stale type survives a failed attempt.
            Type[9] = 0;

            if (devAdr9.Text.Contains(".") == true)
            {
                // Device type on success; when positive it also indexes devName.
                Type[9] = device_Link(9, devAdr9.Text);
            }

            if (Type[9] > 0)
            {
                devNam9.Text = devName[Type[9]];

                // Lime marks the linked state, undone by device_Unlink9.
                devAdr9.BackColor = Color.Lime;
                buttLnk9.Enabled = false;
                buttUnl9.Enabled = true;

                buttSet9.Enabled = true;
                buttInc9.Enabled = true;
                buttDec9.Enabled = true;
                buttRev9.Enabled = true;
                buttStp9.Enabled = true;

                // Same three-way choice of labels as the other slots.
                switch (Type[9])
                {
                    default:
                        break;
                    case 1:
                    case 3:
                    case 4:
                        buttSet9.Text = "Set PWM to";
                        buttInc9.Text = "Increase PWM";
                        buttDec9.Text = "Decrease PWM";

                        devPwm9.Text = "0%";
                        devPam9.Text = "0 mA";

                        if (Type[9] == 1)
                        {
                            buttRev9.Text = "Reverse";
                            devRpm9.Text = "0 RPM";
                        }
                        else if (Type[9] == 3)
                        {
                            buttRev9.Text = "Special";
                            // Left in place for type 3 until the slot is cleared.
                            devRpm9.Text = "No Use";
                        }
                        else
                        {
                            buttRev9.Text = "Special";
                            devRpm9.Text = "0 RPM";
                        }

                        break;
                    case 2:
                        buttSet9.Text = "Set R PWM to";
                        buttInc9.Text = "Set G PWM to";
                        buttDec9.Text = "Set B PWM to";
                        buttRev9.Text = "Special";

                        // The three fields carry the colour levels in this layout.
                        devPwm9.Text = "R 0%";
                        devRpm9.Text = "G 0%";
                        devPam9.Text = "B 0%";
                        break;

                }
            }
            else
            {
                // Shown for a missing dot or a device_Link result of 0 or less.
                devNam9.Text = "CANT CONCT";
            }
        }

        /// <summary>
        /// Form reset only when device_Unlink(9) returns true.
        /// </summary>
        private void buttUnl9_Click(object sender, EventArgs e)
        {
            if (device_Unlink(9) == true)
            {
                device_Unlink9();
            }
        }

        /// <summary>
        /// Restores slot 9's unlinked controls and blanks its readings; Type[9] is kept.
        /// </summary>
        private void device_Unlink9()
        {
            devNam9.Text = "          ";

            devAdr9.BackColor = Color.White;
            buttLnk9.Enabled = true;
            buttUnl9.Enabled = false;

            buttSet9.Enabled = false;
            buttInc9.Enabled = false;
            buttDec9.Enabled = false;
            buttRev9.Enabled = false;
            buttStp9.Enabled = false;

            clear_Disp9();
        }

        private void buttSet9_Click(object sender, EventArgs e)
        {
            // Whole-number rounding and the 0 to 255 byte range apply to numPwm9's value.
            device_Set(9, Convert.ToByte(numPwm9.Value));
        }

        private void buttInc9_Click(object sender, EventArgs e)
        {
            device_Inc(9, Convert.ToByte(numInc9.Value));
        }

        private void buttDec9_Click(object sender, EventArgs e)
        {
            // numDec9 is the decrease step.
            device_Dec(9, Convert.ToByte(numDec9.Value));

            // No floor check for types 2 and 3.
            if ((Type[9] != 2) && (Type[9] != 3))
            {
                // For example devDuty1[9] at 3 with minDuty[9] at 4 blanks the readings.
                if (devDuty1[9] < minDuty[9])
                {
                    clear_Disp9();
                }
            }
        }

        private void buttRev9_Click(object sender, EventArgs e)
        {
            // The label may read Reverse or Special; the call is the same.
            device_Rev(9);
        }

        private void buttStp9_Click(object sender, EventArgs e)
        {
            device_Stp(9);
            // Readings blanked after the stop call.
            clear_Disp9();
        }

        /// <summary>
        /// Ten-space blanks for the three reading fields.
        /// </summary>
        private void clear_Disp9()
        {
            devPwm9.Text = "          ";
            devRpm9.Text = "          ";
            devPam9.Text = "          ";
        }
        #endregion

        #region Data Function

        /// <summary>
        /// Hands a six-byte reply from a DataInput thread to the matching DisplayText on the form's
        /// thread through Invoke.
        /// </summary>
        public delegate void Display(Byte[] Buffer);

        /// <summary>
        /// Reads one reply from Server[devNum] into a fresh six-byte buffer and passes it to
        /// DisplayText0. A reply shorter than 6 bytes, as when the unit closes the connection, is
        /// not shown.
        /// </summary>
        public void DataInput0(int devNum)
        {
            // A new array on every call, so the buffer passed to the form's thread is not
            // overwritten by a later read.
            Byte[] Buffer = new Byte[6];

            try
            {
                // If Receive throws a SocketException or the reply is short, it is dropped:
                // DisplayText0 is not run, and devBusy[0] stays set, so the slot is not polled
                // again and its watch timer runs out.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                // Invoke runs DisplayText0 on the form's thread and waits for it to finish, so
                // this method returns only after the labels and devBusy[0] are updated.
                Display DisplayDelegate = new Display(DisplayText0);
                this.Invoke(DisplayDelegate, new Object[]{Buffer});
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Decodes a reply for slot 0 by Type[0]: for type 2, bytes 0 to 2 are red, green and blue
        /// levels; otherwise byte 0 holds direction and duty, bytes 1 and 2 a high-byte-first RPM
        /// for types 1 and 4, and bytes 3 and 4 a high-byte-first current in mA. Byte 5 is never
        /// read.
        /// </summary>
        private void DisplayText0(Byte[] Buffer)
        {
            if (Type[0] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                devPwm0.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm0.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                devPam0.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                // For type 2, devRpmi and devPami hold the green and blue levels, not RPM and
                // current.
                devPwmi[0] = Buffer[0];
                devRpmi[0] = Buffer[1];
                devPami[0] = Buffer[2];
            }
            else
            {
                // Stored first because the direction test just below reads devPwmi[0].
                devPwmi[0] = Buffer[0];

                // 0 to 127 shows as F with the value itself; 128 to 255 shows as R with 128 taken
                // off, so 150 becomes R 22% and 128 becomes R 0%.
                if (devPwmi[0] < 128)
                {
                    devPwm0.Text = string.Format("F {0}", (Convert.ToString(devPwmi[0]) + "%"));
                }
                else
                {
                    devPwm0.Text = string.Format("R {0}", (Convert.ToString(devPwmi[0] - 128) + "%"));
                }

                if ((Type[0] == 1) || (Type[0] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // High byte first: 0x05 and 0xDC give 5 × 256 + 220 = 1500 RPM, and the
                    // largest possible value is 65535.
                    devRpmi[0] = (Buffer[1] << 8) + Buffer[2];
                    devRpm0.Text = string.Format("{0}", (Convert.ToString(devRpmi[0]) + " RPM"));
                }
                
                // Runs for every type except 2, including 3, whose RPM is skipped above; bytes 1
                // and 44 give 256 + 44 = 300 mA.
                devPami[0] = (Buffer[3] << 8) + Buffer[4];
                devPam0.Text = string.Format("{0}", (Convert.ToString(devPami[0]) + " mA"));
            }

            // Cleared last, on the form's thread, once every label for this reply is written.
            devBusy[0] = false;
        }
        
        /// <summary>
        /// Same read as DataInput0, but the reply always goes to DisplayText1 whatever devNum is,
        /// so devNum picks only the socket.
        /// </summary>
        public void DataInput1(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // Any count under 6 ends the call without showing anything or clearing devBusy[1];
                // a SocketException does the same through the catch below.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText1);
                // Blocks until DisplayText1 has finished on the form's thread.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Same decoding as DisplayText0, writing slot 1's labels and array entries.
        /// </summary>
        private void DisplayText1(Byte[] Buffer)
        {
            if (Type[1] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                devPwm1.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm1.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                devPam1.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                devPwmi[1] = Buffer[0];
                devRpmi[1] = Buffer[1];
                devPami[1] = Buffer[2];
            }
            else
            {
                devPwmi[1] = Buffer[0];

                // Bit 7 of byte 0 picks the F or R prefix; the low seven bits are the percentage
                // shown.
                if (devPwmi[1] < 128)
                {
                    devPwm1.Text = string.Format("F {0}", (Convert.ToString(devPwmi[1]) + "%"));
                }
                else
                {
                    devPwm1.Text = string.Format("R {0}", (Convert.ToString(devPwmi[1] - 128) + "%"));
                }

                if ((Type[1] == 1) || (Type[1] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // Bytes 1 and 2 combine high byte first, for example 0 and 200 give 200 RPM.
                    devRpmi[1] = (Buffer[1] << 8) + Buffer[2];
                    devRpm1.Text = string.Format("{0}", (Convert.ToString(devRpmi[1]) + " RPM"));
                }

                // Current comes from bytes 3 and 4, for example 2 and 0 give 512 mA.
                devPami[1] = (Buffer[3] << 8) + Buffer[4];
                devPam1.Text = string.Format("{0}", (Convert.ToString(devPami[1]) + " mA"));
            }

            // Cleared only after a full reply has been shown.
            devBusy[1] = false;
        }

        /// <summary>
        /// Reads one reply for DisplayText2; devNum chooses the socket only.
        /// </summary>
        public void DataInput2(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // Short reads and socket errors leave the display and devBusy[2] unchanged.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText2);
                // Waits for DisplayText2 to run on the form's thread.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Slot 2's decoder, with the same byte layout as DisplayText0.
        /// </summary>
        private void DisplayText2(Byte[] Buffer)
        {
            if (Type[2] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                // Raw byte values are shown with a percent sign and no scaling, so a byte of 200
                // reads R 200%.
                devPwm2.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm2.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                devPam2.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                devPwmi[2] = Buffer[0];
                devRpmi[2] = Buffer[1];
                devPami[2] = Buffer[2];
            }
            else
            {
                devPwmi[2] = Buffer[0];

                // Example: byte 0 of 100 shows F 100%, 228 shows R 100%.
                if (devPwmi[2] < 128)
                {
                    devPwm2.Text = string.Format("F {0}", (Convert.ToString(devPwmi[2]) + "%"));
                }
                else
                {
                    devPwm2.Text = string.Format("R {0}", (Convert.ToString(devPwmi[2] - 128) + "%"));
                }

                if ((Type[2] == 1) || (Type[2] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // Skipped for type 3, so its RPM label keeps its placeholder.
                    devRpmi[2] = (Buffer[1] << 8) + Buffer[2];
                    devRpm2.Text = string.Format("{0}", (Convert.ToString(devRpmi[2]) + " RPM"));
                }

                // High-byte-first current for every type except 2.
                devPami[2] = (Buffer[3] << 8) + Buffer[4];
                devPam2.Text = string.Format("{0}", (Convert.ToString(devPami[2]) + " mA"));
            }

            // Cleared after all of slot 2's labels are written.
            devBusy[2] = false;
        }

        /// <summary>
        /// Reads one reply for DisplayText3; devNum chooses the socket only.
        /// </summary>
        public void DataInput3(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // A reply shorter than 6 bytes is dropped and nothing else happens.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText3);
                // Blocks until DisplayText3 has run on the form's thread.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Slot 3's decoder, with the same byte layout as DisplayText0.
        /// </summary>
        private void DisplayText3(Byte[] Buffer)
        {
            if (Type[3] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                devPwm3.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm3.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                devPam3.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                devPwmi[3] = Buffer[0];
                devRpmi[3] = Buffer[1];
                devPami[3] = Buffer[2];
            }
            else
            {
                devPwmi[3] = Buffer[0];

                // Values below 128 mean F, the rest R with 128 removed.
                if (devPwmi[3] < 128)
                {
                    devPwm3.Text = string.Format("F {0}", (Convert.ToString(devPwmi[3]) + "%"));
                }
                else
                {
                    devPwm3.Text = string.Format("R {0}", (Convert.ToString(devPwmi[3] - 128) + "%"));
                }

                if ((Type[3] == 1) || (Type[3] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // Bytes 1 and 2 high byte first, for example 3 and 232 give 1000 RPM.
                    devRpmi[3] = (Buffer[1] << 8) + Buffer[2];
                    devRpm3.Text = string.Format("{0}", (Convert.ToString(devRpmi[3]) + " RPM"));
                }

                // Bytes 3 and 4 high byte first, for example 0 and 150 give 150 mA.
                devPami[3] = (Buffer[3] << 8) + Buffer[4];
                devPam3.Text = string.Format("{0}", (Convert.ToString(devPami[3]) + " mA"));
            }

            // Cleared last, after the labels for this reply.
            devBusy[3] = false;
        }

        /// <summary>
        /// Reads one reply for DisplayText4; devNum chooses the socket only.
        /// </summary>
        public void DataInput4(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // Short reads and socket errors skip the display and leave devBusy[4] set.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText4);
                // Waits for DisplayText4 to finish on the form's thread.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Slot 4's decoder; its type came from buttLnk4_Click, which also set the matching labels.
        /// </summary>
        private void DisplayText4(Byte[] Buffer)
        {
            if (Type[4] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                devPwm4.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm4.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                // Overwrites the R, G and B placeholders that buttLnk4_Click wrote for type 2.
                devPam4.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                devPwmi[4] = Buffer[0];
                devRpmi[4] = Buffer[1];
                devPami[4] = Buffer[2];
            }
            else
            {
                devPwmi[4] = Buffer[0];

                // Example: 127 shows F 127%, 255 shows R 127%.
                if (devPwmi[4] < 128)
                {
                    devPwm4.Text = string.Format("F {0}", (Convert.ToString(devPwmi[4]) + "%"));
                }
                else
                {
                    devPwm4.Text = string.Format("R {0}", (Convert.ToString(devPwmi[4] - 128) + "%"));
                }

                if ((Type[4] == 1) || (Type[4] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // Bytes 1 and 2 high byte first, only for types 1 and 4.
                    devRpmi[4] = (Buffer[1] << 8) + Buffer[2];
                    devRpm4.Text = string.Format("{0}", (Convert.ToString(devRpmi[4]) + " RPM"));
                }

                // For type 3 this current is the only feedback besides duty, since its RPM field
                // shows No Use.
                devPami[4] = (Buffer[3] << 8) + Buffer[4];
                devPam4.Text = string.Format("{0}", (Convert.ToString(devPami[4]) + " mA"));
            }

            // Cleared once the reply is fully shown.
            devBusy[4] = false;
        }

        /// <summary>
        /// Reads one reply for DisplayText5; devNum chooses the socket only.
        /// </summary>
        public void DataInput5(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // Any count under 6 leaves the display and devBusy[5] unchanged.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText5);
                // Blocks until DisplayText5 has run.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Slot 5's decoder, with the same byte layout as DisplayText0.
        /// </summary>
        private void DisplayText5(Byte[] Buffer)
        {
            if (Type[5] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                devPwm5.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm5.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                devPam5.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                // For type 2 the three arrays hold the colour levels.
                devPwmi[5] = Buffer[0];
                devRpmi[5] = Buffer[1];
                devPami[5] = Buffer[2];
            }
            else
            {
                devPwmi[5] = Buffer[0];

                // Bit 7 selects the direction letter shown before the percentage.
                if (devPwmi[5] < 128)
                {
                    devPwm5.Text = string.Format("F {0}", (Convert.ToString(devPwmi[5]) + "%"));
                }
                else
                {
                    devPwm5.Text = string.Format("R {0}", (Convert.ToString(devPwmi[5] - 128) + "%"));
                }

                if ((Type[5] == 1) || (Type[5] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // Bytes 1 and 2 high byte first, for example 1 and 0 give 256 RPM.
                    devRpmi[5] = (Buffer[1] << 8) + Buffer[2];
                    devRpm5.Text = string.Format("{0}", (Convert.ToString(devRpmi[5]) + " RPM"));
                }

                // Bytes 3 and 4 high byte first for the current in mA.
                devPami[5] = (Buffer[3] << 8) + Buffer[4];
                devPam5.Text = string.Format("{0}", (Convert.ToString(devPami[5]) + " mA"));
            }

            // Cleared after the labels are written.
            devBusy[5] = false;
        }

        /// <summary>
        /// Reads one reply for DisplayText6; devNum chooses the socket only.
        /// </summary>
        public void DataInput6(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // A short read or socket error drops this reply.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText6);
                // Waits for DisplayText6 on the form's thread.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Slot 6's decoder, with the same byte layout as DisplayText0.
        /// </summary>
        private void DisplayText6(Byte[] Buffer)
        {
            if (Type[6] == 2)                                               // RGB. No Feedback (Current/RPM/PWM.
            {
                devPwm6.Text = string.Format("R {0}", (Convert.ToString(Buffer[0]) + "%"));
                devRpm6.Text = string.Format("G {0}", (Convert.ToString(Buffer[1]) + "%"));
                devPam6.Text = string.Format("B {0}", (Convert.ToString(Buffer[2]) + "%"));

                devPwmi[6] = Buffer[0];
                devRpmi[6] = Buffer[1];
                devPami[6] = Buffer[2];
            }
            else
            {
                devPwmi[6] = Buffer[0];

                // For example 64 shows F 64%, 192 shows R 64%.
                if (devPwmi[6] < 128)
                {
                    devPwm6.Text = string.Format("F {0}", (Convert.ToString(devPwmi[6]) + "%"));
                }
                else
                {
                    devPwm6.Text = string.Format("R {0}", (Convert.ToString(devPwmi[6] - 128) + "%"));
                }

                if ((Type[6] == 1) || (Type[6] == 4))                   // DC/BL/BS/ST Motor. With feedback.
                {
                    // Only types 1 and 4 carry RPM in bytes 1 and 2.
                    devRpmi[6] = (Buffer[1] << 8) + Buffer[2];
                    devRpm6.Text = string.Format("{0}", (Convert.ToString(devRpmi[6]) + " RPM"));
                }

                // Current from bytes 3 and 4, high byte first.
                devPami[6] = (Buffer[3] << 8) + Buffer[4];
                devPam6.Text = string.Format("{0}", (Convert.ToString(devPami[6]) + " mA"));
            }

            // Cleared only after a full reply is shown.
            devBusy[6] = false;
        }

        /// <summary>
        /// Reads one reply from Server[devNum] and passes it to DisplayText7; devNum chooses the
        /// socket only.
        /// </summary>
        public void DataInput7(int devNum)
        {
            Byte[] Buffer = new Byte[6];

            try
            {
                // Short reads and socket errors leave the display and devBusy[7] as they were.
                if (Server[devNum].Receive(Buffer, 6, System.Net.Sockets.SocketFlags.None) < 6) return;

                Display DisplayDelegate = new Display(DisplayText7);
                // Blocks until DisplayText7 has run on the form's thread.
                this.Invoke(DisplayDelegate, new Object[] { Buffer });
            }

            catch (SocketException)
            {
            }
        }
        #endregion

    }
}
