/*
 * Polls up to ten networked devices in turn from a form timer and shows their replies. Each timer1
 * tick serves one slot: if it is linked, idle and has something running, the tick sends a 4-byte
 * poll, restarts that slot's watchdog timer and starts a thread that blocks in DataInputN for a
 * 6-byte reply. The reply is passed to DisplayTextN on the UI thread, which decodes it into the
 * slot's labels and its devPwmi, devRpmi and devPami entries, then clears devBusy so the slot can
 * be polled again. After the poll, the tick sends any commands queued in cmdIssu for the other
 * slots. A watchdog that runs out, or the second button, unlinks slots; the first button stops
 * linked devices and clears their displays.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace WS10MS01A
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Decodes slot 7's reply on the UI thread. For type 2, bytes 0 to 2 are shown as R, G and
        /// B percentages and stored as they are. For other types, byte 0 is a duty with a direction
        /// bit, bytes 3 and 4 are a big-endian current in mA, and for types 1 and 4 only, bytes 1
        /// and 2 are a big-endian speed.
        /// </summary>
        private void DisplayText7(byte[] Buffer)
        {
            if (Type[7] == 2)
            {
                devPwm7.Text =  string.Format("R {0}", Convert.ToString(Buffer[0]) + "%");
                devRpm7.Text = string.Format("G {0}", Convert.ToString(Buffer[1]) + "%");
                devPam7.Text = string.Format("B {0}", Convert.ToString(Buffer[2]) + "%");
                this.devPwmi[7] = Buffer[0];
                this.devRpmi[7] = Buffer[1];
                this.devPami[7] = Buffer[2];
            }
            else
            {
                this.devPwmi[7] = Buffer[0];
                // Values below 128 show as forward. From 128 up, the top bit marks reverse and is
                // removed, so 150 shows as R 22%; 0 and 128 both show as 0%.
                if (this.devPwmi[7] < 128)
                {
                    devPwm7.Text = string.Format("F {0}", Convert.ToString(this.devPwmi[7]) + "%");
                }
                else
                {
                    devPwm7.Text = string.Format("R {0}", Convert.ToString(this.devPwmi[7] - 128) + "%");
                }
                // Other types leave the RPM label and devRpmi[7] as they were.
                if (Type[7] == 1 || Type[7] == 4)
                {
                    // Big-endian: bytes 5 and 220 give 5*256+220 = 1500 RPM.
                    this.devRpmi[7] = (Buffer[1] << 8) + Buffer[2];
                    devRpm7.Text = string.Format("{0}", Convert.ToString(this.devRpmi[7]) + " RPM");
                }
                // Current is decoded for every type except 2, in the same big-endian way as the
                // speed.
                this.devPami[7] = (Buffer[3] << 8) + Buffer[4];
                devPam7.Text = string.Format("{0}", Convert.ToString(this.devPami[7]) + " mA");
            }
            // Set by timer1_Tick before it polls; clearing it here lets the round robin poll slot
            // 7 again.
            devBusy[7] = false;
        }
        /// <summary>
        /// Reads one reply for slot devNum on the worker thread that timer1_Tick starts, always
        /// with devNum 8, and hands it to DisplayText8.
        /// </summary>
        public void DataInput8(int devNum)
        {
            byte[] Buffer = new byte[6];
            try
            {
                // Runs on a worker thread and blocks until the device replies. A reply shorter
                // than 6 bytes, as when the device closes the connection, is not shown. The
                // display reads bytes 0 to 4 only.
                if (Server[devNum].Receive(Buffer, 6, SocketFlags.None) < 6) return;
                Display DisplayDelegate = new Display(DisplayText8);
                // Invoke runs DisplayText8 on the UI thread that owns the labels and waits for it
                // to finish before this thread ends.
                this.Invoke(DisplayDelegate, new object[] { Buffer });
            }
            catch (SocketException){}
        }
        /// <summary>
        /// Same decoding as DisplayText7, applied to slot 8's labels and array entries.
        /// </summary>
        private void DisplayText8(byte[] Buffer)
        {
            if (Type[8] == 2)
            {
                devPwm8.Text =  string.Format("R {0}", Convert.ToString(Buffer[0]) + "%");
                devRpm8.Text = string.Format("G {0}", Convert.ToString(Buffer[1]) + "%");
                devPam8.Text = string.Format("B {0}", Convert.ToString(Buffer[2]) + "%");
                this.devPwmi[8] = Buffer[0];
                this.devRpmi[8] = Buffer[1];
                this.devPami[8] = Buffer[2];
            }
            else
            {
                this.devPwmi[8] = Buffer[0];
                if (this.devPwmi[8] < 128)
                {
                    devPwm8.Text = string.Format("F {0}", Convert.ToString(this.devPwmi[8]) + "%");
                }
                else
                {
                    devPwm8.Text = string.Format("R {0}", Convert.ToString(this.devPwmi[8] - 128) + "%");
                }
                if (Type[8] == 1 || Type[8] == 4)
                {
                    this.devRpmi[8] = (Buffer[1] << 8) + Buffer[2];
                    devRpm8.Text = string.Format("{0}", Convert.ToString(this.devRpmi[8]) + " RPM");
                }
                this.devPami[8] = (Buffer[3] << 8) + Buffer[4];
                devPam8.Text = string.Format("{0}", Convert.ToString(this.devPami[8]) + " mA");
            }
            devBusy[8] = false;
        }
        /// <summary>
        /// Same as DataInput8, but the reply goes to DisplayText9; timer1_Tick starts it with
        /// devNum 9.
        /// </summary>
        public void DataInput9(int devNum)
        {
            byte[] Buffer = new byte[6];
            try
            {
                if (Server[devNum].Receive(Buffer, 6, SocketFlags.None) < 6) return;
                Display DisplayDelegate = new Display(DisplayText9);
                this.Invoke(DisplayDelegate, new object[] { Buffer });
            }
            catch (SocketException){}
        }
        /// <summary>
        /// Same decoding as DisplayText7, applied to slot 9's labels and array entries.
        /// </summary>
        private void DisplayText9(byte[] Buffer)
        {
            if (Type[9] == 2)
            {
                devPwm9.Text =  string.Format("R {0}", Convert.ToString(Buffer[0]) + "%");
                devRpm9.Text = string.Format("G {0}", Convert.ToString(Buffer[1]) + "%");
                devPam9.Text = string.Format("B {0}", Convert.ToString(Buffer[2]) + "%");
                this.devPwmi[9] = Buffer[0];
                this.devRpmi[9] = Buffer[1];
                this.devPami[9] = Buffer[2];
            }
            else
            {
                this.devPwmi[9] = Buffer[0];
                if (this.devPwmi[9] < 128)
                {
                    devPwm9.Text = string.Format("F {0}", Convert.ToString(this.devPwmi[9]) + "%");
                }
                else
                {
                    devPwm9.Text = string.Format("R {0}", Convert.ToString(this.devPwmi[9] - 128) + "%");
                }
                if (Type[9] == 1 || Type[9] == 4)
                {
                    this.devRpmi[9] = (Buffer[1] << 8) + Buffer[2];
                    devRpm9.Text = string.Format("{0}", Convert.ToString(this.devRpmi[9]) + " RPM");
                }
                this.devPami[9] = (Buffer[3] << 8) + Buffer[4];
                devPam9.Text = string.Format("{0}", Convert.ToString(this.devPami[9]) + " mA");
            }
            devBusy[9] = false;
        }

        // Send buffer data
        private void send_Command(int timeTick)
        {
            // This local hides the Command field; each queued 4-byte row of the field is copied
            // into it before sending.
            byte[] Command = new byte[4];
            for (int i = 0; i < 10; i++)
            {
                // The slot polled this tick is skipped, so its queued command waits for a later
                // tick. With timeTick 3, slots 0 to 2 and 4 to 9 are sent.
                if (i != timeTick)
                {
                    if (cmdIssu[i])
                    {
                        try
                        {
                            Command[0] = this.Command[i, 0];
                            Command[1] = this.Command[i, 1];
                            Command[2] = this.Command[i, 2];
                            Command[3] = this.Command[i, 3];
                            Server[i].Send(Command, 4, SocketFlags.None);
                    }
                        catch (SocketException){}
                        // Cleared even when Send throws, so a command that fails to send is
                        // dropped and not retried.
                        cmdIssu[i] = false;
                    }
                }
            }
        }
        /// <summary>
        /// Round robin: each tick serves one slot, timeTick, then advances it, so any one slot is
        /// polled at most once every ten ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A fresh array, so bytes 1 to 3 of the poll are always zero.
            byte[] Command = new byte[4];
            // The reader threads are held only in this local array, and this method keeps no other
            // reference to them.
            Thread[] dataInput = new Thread[10];
            // A slot still waiting for its previous reply is not polled again.
            if (devLink[timeTick] && !devBusy[timeTick])
            {
                // Polls only when the unit is set at or above its minimum duty, or last reported a
                // nonzero duty; 0 and 128 both mean 0% in either direction. Type 2 units also
                // count their second and third duties and their last G and B values.
                if (((devDuty1[timeTick] >= minDuty[timeTick]) || ((devPwmi[timeTick] > 0) && (devPwmi[timeTick] != 128))) ||
                    ((Type[timeTick] == 2) &&
                     ((devDuty2[timeTick] >= minDuty[timeTick]) ||
                      (devRpmi[timeTick] > 0) ||
                      (devDuty3[timeTick] >= minDuty[timeTick]) ||
                      (devPami[timeTick] > 0))))
                {
                    devBusy[timeTick] = true;
                    // The poll request is first byte 9 with the other three bytes zero.
                    Command[0] = 9;
                    try
                    {
                       Server[timeTick].Send(Command, 4, SocketFlags.None);
                    
                    // Each slot has its own watchdog timer and its own DataInputN reader, which is
                    // why there is one case per slot.
                    switch (timeTick)
                    {
                        case 0:
                            // Stop then Start restarts the watchdog interval, so tmWatch0 fires
                            // only if no later poll restarts it in time. A later poll waits for this
                            // reply, so a unit that stops answering lets the watch run out.
                            tmWatch0.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput0(0));
                            tmWatch0.Start();
                            break;
                        case 1:
                            tmWatch1.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput1(1));
                            tmWatch1.Start();
                            break;
                        case 2:
                            tmWatch2.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput2(2));
                            tmWatch2.Start();
                            break;
                        case 3:
                            tmWatch3.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput3(3));
                            tmWatch3.Start();
                            break;
                        case 4:
                            tmWatch4.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput4(4));
                            tmWatch4.Start();
                            break;
                        case 5:
                            tmWatch5.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput5(5));
                            tmWatch5.Start();
                            break;
                        case 6:
                            tmWatch6.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput6(6));
                            tmWatch6.Start();
                            break;
                        case 7:
                            tmWatch7.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput7(7));
                            tmWatch7.Start();
                            break;
                        case 8:
                            tmWatch8.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput8(8));
                            tmWatch8.Start();
                            break;
                        case 9:
                            tmWatch9.Stop();
                            dataInput[timeTick] = new Thread(() => DataInput9(9));
                            tmWatch9.Start();
                            break;
                        default:
                            break;
                    }
                    // The busy flag stays set until DisplayText shows the reply, so the slot is not
                    // polled again while its reader thread waits.
                    dataInput[timeTick].Start();
                    }
                    catch (SocketException){}
                }
            }
            // Queued commands for the other slots go out on every tick, whether or not a poll was
            // sent.
            send_Command(timeTick);
            // Wraps 9 back to 0, which keeps timeTick within 0 to 9 for every array it indexes.
            if (timeTick == 9)
            {
                timeTick = 0;
            }
            else
            {
                timeTick++;
            }
        }

        /// <summary>
        /// Stops each linked device with device_Stp and clears its display panel. Slots that are
        /// not linked are skipped, and linked slots stay linked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (devLink[i])
                {
                    device_Stp(i);
                    switch (i)
                    {
                        case 0:
                            clear_Disp0();
                            break;
                        case 1:
                            clear_Disp1();
                            break;
                        case 2:
                            clear_Disp2();
                            break;
                        case 3:
                            clear_Disp3();
                            break;
                        case 4:
                            clear_Disp4();
                            break;
                        case 5:
                            clear_Disp5();
                            break;
                        case 6:
                            clear_Disp6();
                            break;
                        case 7:
                            clear_Disp7();
                            break;
                        case 8:
                            clear_Disp8();
                            break;
                        case 9:
                            clear_Disp9();
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Unlinks each linked slot. The slot-specific device_UnlinkN runs only when
        /// device_Unlink(i) returns true.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (devLink[i])
                {
                    if (device_Unlink(i))
                    {
                        switch (i)
                        {
                            case 0:
                                device_Unlink0();
                                break;
                            case 1:
                                device_Unlink1();
                                break;
                            case 2:
                                device_Unlink2();
                                break;
                            case 3:
                                device_Unlink3();
                                break;
                            case 4:
                                device_Unlink4();
                                break;
                            case 5:
                                device_Unlink5();
                                break;
                            case 6:
                                device_Unlink6();
                                break;
                            case 7:
                                device_Unlink7();
                                break;
                            case 8:
                                device_Unlink8();
                                break;
                            case 9:
                                device_Unlink9();
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        // Timer 10 device
        private void tmWatch0_Tick(object sender, EventArgs e)
        {
            // Runs when slot 0 has gone a full watchdog interval since its last poll. Stopping the
            // timer first makes it fire once, until timer1_Tick arms it again with a new poll.
            tmWatch0.Stop();
            if (device_Unlink(0))
            {
                device_Unlink0();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 1, unlinking it when its watchdog runs out.
        /// </summary>
        private void tmWatch1_Tick(object sender, EventArgs e)
        {
            tmWatch1.Stop();
            if (device_Unlink(1))
            {
                device_Unlink1();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 2.
        /// </summary>
        private void tmWatch2_Tick(object sender, EventArgs e)
        {
            tmWatch2.Stop();
            if (device_Unlink(2))
            {
                device_Unlink2();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 3.
        /// </summary>
        private void tmWatch3_Tick(object sender, EventArgs e)
        {
            tmWatch3.Stop();
            if (device_Unlink(3))
            {
                device_Unlink3();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 4.
        /// </summary>
        private void tmWatch4_Tick(object sender, EventArgs e)
        {
            tmWatch4.Stop();
            if (device_Unlink(4))
            {
                device_Unlink4();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 5.
        /// </summary>
        private void tmWatch5_Tick(object sender, EventArgs e)
        {
            tmWatch5.Stop();
            if (device_Unlink(5))
            {
                device_Unlink5();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 6.
        /// </summary>
        private void tmWatch6_Tick(object sender, EventArgs e)
        {
            tmWatch6.Stop();
            if (device_Unlink(6))
            {
                device_Unlink6();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 7.
        /// </summary>
        private void tmWatch7_Tick(object sender, EventArgs e)
        {
            tmWatch7.Stop();
            if (device_Unlink(7))
            {
                device_Unlink7();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 8.
        /// </summary>
        private void tmWatch8_Tick(object sender, EventArgs e)
        {
            tmWatch8.Stop();
            if (device_Unlink(8))
            {
                device_Unlink8();
            }
        }
        /// <summary>
        /// Same as tmWatch0_Tick for slot 9.
        /// </summary>
        private void tmWatch9_Tick(object sender, EventArgs e)
        {
            tmWatch9.Stop();
            if (device_Unlink(9))
            {
                device_Unlink9();
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on explicit disposal, when disposing
        /// is true, and then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
