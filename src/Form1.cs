/*
 * Drives up to ten networked units from one form, with each unit bound to a slot index from 0 to
 * 9. A slot's Link button parses the typed IPv4 address and opens a TCP connection on port 8087.
 * It then runs a handshake that returns the unit type and its minimum duty, and relabels and
 * enables that slot's controls. The Set, Increase, Decrease, Reverse and Stop buttons never touch
 * the socket: they write an opcode and argument into the slot's row of Command, update the
 * remembered duty buffers and raise cmdIssu, and further commands for that slot are ignored while
 * the flag stays raised. Per-slot state lives in parallel arrays indexed by slot number, and each
 * slot owns a watch timer that linking starts and unlinking stops.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace WS10MS01A
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        /// <summary>
        /// Controls for slot 1; every slot from 0 to 9 repeats this pattern. devNam shows the unit
        /// name or the failure text, and devAdr holds the address used for linking. devPwm, devRpm
        /// and devPam are the three readout boxes, numPwm, numInc and numDec supply the byte
        /// arguments for Set, Increase and Decrease, and the buttons trigger the handlers below.
        /// </summary>
        private TextBox devNam1;
        private Button buttLnk1;
        private TextBox devAdr1;
        private Button buttUnl1;
        private TextBox devPwm1;
        private TextBox devRpm1;
        private TextBox devPam1;
        private Button buttSet1;
        private NumericUpDown numPwm1;
        private Label label2;
        private Label label3;
        private NumericUpDown numInc1;
        private Button buttInc1;
        private Label label4;
        private NumericUpDown numDec1;
        private Button buttDec1;
        private Button buttRev1;
        private Button buttStp1;
        private Button buttStp0;
        private Button buttRev0;
        private Label label5;
        private NumericUpDown numDec0;
        private Button buttDec0;
        private Label label6;
        private NumericUpDown numInc0;
        private Button buttInc0;
        private Label label7;
        private NumericUpDown numPwm0;
        private Button buttSet0;
        private TextBox devPam0;
        private TextBox devRpm0;
        private TextBox devPwm0;
        private Button buttUnl0;
        private TextBox devAdr0;
        private Button buttLnk0;
        private TextBox devNam0;
        private Label label8;
        /// <summary>
        /// Started once from Form1_Load, unlike the per-slot watch timers, which follow each slot's
        /// link state.
        /// </summary>
        private Timer timer1;
        private Button buttStp2;
        private Button buttRev2;
        private Label label9;
        private NumericUpDown numDec2;
        private Button buttDec2;
        private Label label10;
        private NumericUpDown numInc2;
        private Button buttInc2;
        private Label label11;
        private NumericUpDown numPwm2;
        private Button buttSet2;
        private TextBox devPam2;
        private TextBox devRpm2;
        private TextBox devPwm2;
        private Button buttUnl2;
        private TextBox devAdr2;
        private Button buttLnk2;
        private TextBox devNam2;
        private Label label12;
        private Button buttStp3;
        private Button buttRev3;
        private Label label13;
        private NumericUpDown numDec3;
        private Button buttDec3;
        private Label label14;
        private NumericUpDown numInc3;
        private Button buttInc3;
        private Label label15;
        private NumericUpDown numPwm3;
        private Button buttSet3;
        private TextBox devPam3;
        private TextBox devRpm3;
        private TextBox devPwm3;
        private Button buttUnl3;
        private TextBox devAdr3;
        private Button buttLnk3;
        private TextBox devNam3;
        private Label label16;
        private Button buttStp4;
        private Button buttRev4;
        private Label label17;
        private NumericUpDown numDec4;
        private Button buttDec4;
        private Label label18;
        private NumericUpDown numInc4;
        private Button buttInc4;
        private Label label19;
        private NumericUpDown numPwm4;
        private Button buttSet4;
        private TextBox devPam4;
        private TextBox devRpm4;
        private TextBox devPwm4;
        private Button buttUnl4;
        private TextBox devAdr4;
        private Button buttLnk4;
        private TextBox devNam4;
        private Label label20;
        private Button buttStp5;
        private Button buttRev5;
        private Label label21;
        private NumericUpDown numDec5;
        private Button buttDec5;
        private Label label22;
        private NumericUpDown numInc5;
        private Button buttInc5;
        private Label label23;
        private NumericUpDown numPwm5;
        private Button buttSet5;
        private TextBox devPam5;
        private TextBox devRpm5;
        private TextBox devPwm5;
        private Button buttUnl5;
        private TextBox devAdr5;
        private Button buttLnk5;
        private TextBox devNam5;
        private Label label24;
        private Button buttStp6;
        private Button buttRev6;
        private Label label25;
        private NumericUpDown numDec6;
        private Button buttDec6;
        private Label label26;
        private NumericUpDown numInc6;
        private Button buttInc6;
        private Label label27;
        private NumericUpDown numPwm6;
        private Button buttSet6;
        private TextBox devPam6;
        private TextBox devRpm6;
        private TextBox devPwm6;
        private Button buttUnl6;
        private TextBox devAdr6;
        private Button buttLnk6;
        private TextBox devNam6;
        private Label label28;
        private Button buttStp7;
        private Button buttRev7;
        private Label label29;
        private NumericUpDown numDec7;
        private Button buttDec7;
        private Label label30;
        private NumericUpDown numInc7;
        private Button buttInc7;
        private Label label31;
        private NumericUpDown numPwm7;
        private Button buttSet7;
        private TextBox devPam7;
        private TextBox devRpm7;
        private TextBox devPwm7;
        private Button buttUnl7;
        private TextBox devAdr7;
        private Button buttLnk7;
        private TextBox devNam7;
        private Label label32;
        private Button buttStp8;
        private Button buttRev8;
        private Label label33;
        private NumericUpDown numDec8;
        private Button buttDec8;
        private Label label34;
        private NumericUpDown numInc8;
        private Button buttInc8;
        private Label label35;
        private NumericUpDown numPwm8;
        private Button buttSet8;
        private TextBox devPam8;
        private TextBox devRpm8;
        private TextBox devPwm8;
        private Button buttUnl8;
        private TextBox devAdr8;
        private Button buttLnk8;
        private TextBox devNam8;
        private Label label36;
        private Button buttStp9;
        private Button buttRev9;
        private Label label37;
        private NumericUpDown numDec9;
        private Button buttDec9;
        private Label label38;
        private NumericUpDown numInc9;
        private Button buttInc9;
        private Label label39;
        private NumericUpDown numPwm9;
        private Button buttSet9;
        private TextBox devPam9;
        private TextBox devRpm9;
        private TextBox devPwm9;
        private Button buttUnl9;
        private TextBox devAdr9;
        private Button buttLnk9;
        private TextBox devNam9;
        private Label label40;
        private PictureBox pictureBox1;
        private Button button1;
        private Button button2;
        /// <summary>
        /// One watch timer per slot, and tmWatchN belongs to slot N. device_Link starts it after a
        /// good handshake and device_Unlink stops it after the socket closes without an exception.
        /// </summary>
        private Timer tmWatch0;
        private Timer tmWatch1;
        private Timer tmWatch2;
        private Timer tmWatch3;
        private Timer tmWatch4;
        private Timer tmWatch5;
        private Timer tmWatch6;
        private Timer tmWatch7;
        private Timer tmWatch8;
        private Timer tmWatch9;

        // 連結中のデバイスの固有情報
        private volatile int[] Type = new int[10];                     // タイプ 1:fan, 2:rgb, 3:wled, 4: pump
        /// <summary>
        /// Indexed by unit type code, not by slot number. Entries 0 and 5 to 9 are null, so only
        /// types 1 to 4 produce a name in the devNam box.
        /// </summary>
        private string[] devName = new string[] {
                null,       // [0]
                "FAN 1",    // [1]
                "RGB 1",    // [2]
                "WLED 1",   // [3]
                "PUMP 1",   // [4]
                null,       // [5]
                null,       // [6]
                null,       // [7]
                null,       // [8]
                null,       // [9]
                };
        /// <summary>
        /// Per-slot lowest duty: it starts at 1 and is replaced by reply byte 1 of the handshake.
        /// device_Rev resets all three duty buffers to it, and the Decrease handlers blank the
        /// readouts when the remembered duty falls below it.
        /// </summary>
        private byte[] minDuty = new byte[] {
                0x01,       // [0]
                0x01,       // [1]
                0x01,       // [2]
                0x01,       // [3]
                0x01,       // [4]
                0x01,       // [5]
                0x01,       // [6]
                0x01,       // [7]
                0x01,       // [8]
                0x01,       // [9]
                };

        // 設定したいdutyを記憶しておくべつのバッファ
        private byte[] devDuty1 = new byte[10];         // fan or rgb(red) or wled or pump
        /// <summary>
        /// devDuty2 and devDuty3 are written only for RGB units, where Increase and Decrease carry
        /// the green and blue duty directly. devDuty1 is the value that Increase and Decrease clamp
        /// to the range 0 to 100 for the other unit types. Rev sets all three to minDuty and Stop
        /// sets them to 0.
        /// </summary>
        private byte[] devDuty2 = new byte[10];         // rgb(green)
        private byte[] devDuty3 = new byte[10];         // rgb(blue)

        // デバイスの状態
        private volatile byte[] devPwmi = new byte[10];   // device PWM入力値
        private volatile int[] devRpmi = new int[10];    // device fan RPM入力値
        private volatile int[] devPami = new int[10];    // device pump 消費電流入力値
        /// <summary>
        /// One row per slot: byte 0 is the opcode (0x00 stop, 0x02 set, 0x03 increase, 0x04
        /// decrease, 0x05 reverse or special) and byte 1 is the duty or delta. Only the device_
        /// command methods write it, and each raises cmdIssu for the same slot.
        /// </summary>
        private byte[,] Command = new byte[10, 4];

        /// <summary>
        /// True only between a successful handshake and a successful unlink. device_Link reads it
        /// to refuse an address already in use by another linked slot.
        /// </summary>
        private bool[] devLink = new bool[10];
        /// <summary>
        /// Per-slot pending flag. While it is true, the device_ command methods leave Command
        /// untouched, so a second press before the flag is cleared is dropped rather than queued.
        /// </summary>
        private bool[] cmdIssu = new bool[10];
        private volatile bool[] devBusy = new bool[10];
        /// <summary>
        /// Each slot keeps its socket after an unlink or a failed link, and device_Link closes and
        /// replaces that socket on the next attempt for the same slot.
        /// </summary>
        private IPEndPoint[] Host = new IPEndPoint[10];
        private Socket[] Server = new Socket[10];

        private int timeTick = 1;   // 時間軸計測用のtick


        /// <summary>
        ///  Constructor
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        //////////////////////////////////////////////////
        //  form1 event

        /// <summary>
        ///  main form loaded event
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            timer1.Start();         // アプリ稼働中常に動作させておく
        }

        /// <summary>
        /// Connect to the TCP server
        /// </summary>
        /// <param name="devNum">device number</param>
        /// <param name="hostAdr">ip address</param>
        /// <returns>"0"=Fail</returns>
        private int device_Link(int devNum, string hostAdr)
        {
            // Shared buffer for both directions: it carries the 4-byte request (byte 0 is 0x01,
            // the rest are zero from allocation) and the 6-byte reply, of which only bytes 0 and 1
            // are read.
            byte[] Result = new byte[6];

            // ホストとサーバソケットを作成
            // Text that is not an IP address fails the link like an unreachable unit.
            IPAddress hostIp;
            if (!IPAddress.TryParse(hostAdr, out hostIp)) return 0;
            // The port is fixed at 8087 for every slot, so slots differ only by IP address.
            Host[devNum] = new IPEndPoint(hostIp, 8087);
            // A fresh socket replaces whatever was in this slot. The earlier socket for this slot,
            // left by an unlink or a failed attempt, is closed first.
            if (Server[devNum] != null) Server[devNum].Close();
            Server[devNum] = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // 他に立ち上げてるデバイスと同一アドレスなら、エラーを返す
            for (int i = 0; i < 10; i++)
            {
                // The duplicate check compares the raw text against each other linked slot's
                // address box, so two spellings of one address, for example with leading zeros,
                // are not caught. The check runs after the new socket is created, so a rejection
                // leaves that unconnected socket in the slot until the next attempt closes it.
                if ((i != devNum) && (devLink[i] == true))
                {
                    switch (i)
                    {
                        case 0:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr0.Text) == 0) return 0;
                            break;
                        case 1:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr1.Text) == 0) return 0;
                            break;
                        case 2:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr2.Text) == 0) return 0;
                            break;
                        case 3:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr3.Text) == 0) return 0;
                            break;
                        case 4:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr4.Text) == 0) return 0;
                            break;
                        case 5:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr5.Text) == 0) return 0;
                            break;
                        case 6:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr6.Text) == 0) return 0;
                            break;
                        case 7:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr7.Text) == 0) return 0;
                            break;
                        case 8:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr8.Text) == 0) return 0;
                            break;
                        case 9:     // デバイス分リンクチェック
                            if (String.Compare(hostAdr, devAdr9.Text) == 0) return 0;
                            break;
                    }
                }
            }

            //  サーバに接続
            try
            {
                if (!Server[devNum].Connected)
                {
                    // Connect blocks the calling UI thread until it succeeds or fails, and a
                    // failure surfaces as a SocketException that yields 0.
                    Server[devNum].Connect(Host[devNum]);
                    // The timeouts are set after Connect, so they limit the handshake send and
                    // receive to 3000 ms each but do not limit the connect itself.
                    Server[devNum].SendTimeout = 3000;
                    Server[devNum].ReceiveTimeout = 3000;

                    // ソケットにタグコマンドを送信
                    Result[0] = 0x01;
                    // Only the first 4 bytes of Result are sent: opcode 0x01 followed by three
                    // zero bytes.
                    Server[devNum].Send(Result, 4, SocketFlags.None);
                    // A reply shorter than 6 bytes, or one whose type byte is 0, fails the link
                    // before the slot is marked linked.
                    if ((Server[devNum].Receive(Result, 6, SocketFlags.None) < 6) || (Result[0] == 0)) return 0;

                    // リンクしている情報を保存
                    devLink[devNum] = true;
                    // Reply byte 1 becomes this slot's minimum duty, which device_Rev and the
                    // Decrease handlers' display check use later.
                    minDuty[devNum] = Result[1];
                    devBusy[devNum] = false;

                    // 接続の監視をスタート
                    switch (devNum)
                    {
                        case 0:
                            tmWatch0.Start();
                            break;
                        case 1:
                            tmWatch1.Start();
                            break;
                        case 2:
                            tmWatch2.Start();
                            break;
                        case 3:
                            tmWatch3.Start();
                            break;
                        case 4:
                            tmWatch4.Start();
                            break;
                        case 5:
                            tmWatch5.Start();
                            break;
                        case 6:
                            tmWatch6.Start();
                            break;
                        case 7:
                            tmWatch7.Start();
                            break;
                        case 8:
                            tmWatch8.Start();
                            break;
                        case 9:
                            tmWatch9.Start();
                            break;
                    }


                    // Reply byte 0 is the unit type and also the success value; a 0 was turned
                    // away above.
                    return Result[0];       // return Type(1=FAN, 2=RGB, 3=WLED, 4=PUMP)
                }
            }
            catch (SocketException)
            {
                // Any socket error during connect, send or receive, including a receive timeout,
                // fails the link. devLink stays false and the watch timer stays stopped, because
                // both are changed only after a good reply.
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Shutdown/Closing TCP connection
        /// </summary>
        /// <param name="devNum">device number</param>
        /// <returns>False means error occured</returns>
        private bool device_Unlink(int devNum)
        {
            // The order matters. devLink is cleared and the watch timer stopped only after
            // Shutdown and Close return, so an exception leaves the slot marked linked with its
            // timer running, and the caller then skips the UI reset.
            try
            {
                // Shutdown throws on a socket that is not connected, and a slot that never had a
                // socket fails here with a null reference. Both cases end in the catch blocks
                // below with a false result.
                Server[devNum].Shutdown(SocketShutdown.Both);
                Server[devNum].Close();

                devLink[devNum] = false;

                // 接続の監視をストップ
                switch (devNum)
                {
                    case 0:
                        tmWatch0.Stop();
                        break;
                    case 1:
                        tmWatch1.Stop();
                        break;
                    case 2:
                        tmWatch2.Stop();
                        break;
                    case 3:
                        tmWatch3.Stop();
                        break;
                    case 4:
                        tmWatch4.Stop();
                        break;
                    case 5:
                        tmWatch5.Stop();
                        break;
                    case 6:
                        tmWatch6.Stop();
                        break;
                    case 7:
                        tmWatch7.Stop();
                        break;
                    case 8:
                        tmWatch8.Stop();
                        break;
                    case 9:
                        tmWatch9.Stop();
                        break;
                }
            }
            catch (SocketException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        //////////////////////////////////////////////////
        //  device cmd

        // Set PWM
        private void device_Set(int devNum, byte Duty)
        {
            // When a command is already pending for this slot the call does nothing, and the press
            // is lost rather than retried.
            if (cmdIssu[devNum] == false)
            {
                Command[devNum, 0] = 0x02;
                Command[devNum, 1] = Duty;
                // Remembering the set value lets device_Inc and device_Dec clamp relative to it.
                // For an RGB unit this value is the red channel.
                devDuty1[devNum] = Duty;
                cmdIssu[devNum] = true;
            }
        }

        // Increase PWM
        private void device_Inc(int devNum, byte Delta)
        {
            if (cmdIssu[devNum] == false)
            {
                // RGB units reuse Increase as "set green": Delta is stored as the green duty and
                // sent unchanged, with no clamping.
                if (Type[devNum] == 2)
                {   // RGB handled that set duty in each new value
                    devDuty2[devNum] = Delta;
                }
                else if ((devDuty1[devNum] + Delta) > 100)
                {
                    // Clamps so the remembered duty never exceeds 100. With devDuty1 = 90 and
                    // Delta = 20, the int sum 110 is over 100, so the sent delta becomes 10 and
                    // devDuty1 becomes 100. Because the byte sum is computed as an int, it cannot
                    // wrap before the comparison.
                    Delta = Convert.ToByte(100 - devDuty1[devNum]);
                    devDuty1[devNum] = 100;      // Force limit at 100% duty
                }
                else
                {   // other mode set new value
                    // The sum is at most 100 on this path, so the byte addition cannot overflow.
                    devDuty1[devNum] += Delta;      // Save the set value
                }

                // The unit receives the possibly reduced delta, not the absolute duty, so devDuty1
                // is only the form's own record of the result.
                Command[devNum, 0] = 0x03;
                Command[devNum, 1] = Delta;

                cmdIssu[devNum] = true;
            }
        }

        // Decrease PWM
        private void device_Dec(int devNum, byte Delta)
        {
            if (cmdIssu[devNum] == false)
            {
                if (Type[devNum] == 2)
                {   // RGB handled that set duty in each new value
                    // RGB units reuse Decrease as "set blue": Delta is stored as the blue duty and
                    // sent unchanged.
                    devDuty3[devNum] = Delta;
                }
                else if ((devDuty1[devNum] - Delta) < 0)
                {
                    // Clamps at 0. With devDuty1 = 5 and Delta = 20, the int result -15 is below
                    // 0, so the sent delta becomes 5 and devDuty1 becomes 0. The subtraction is
                    // done as an int, so the byte never wraps to a large value.
                    Delta = Convert.ToByte(devDuty1[devNum]);
                    devDuty1[devNum] = 0;        // Force limit at 0% duty
                }
                else
                {   // other mode set new value
                    // On this path Delta is at most devDuty1, so the result stays within 0 to 100.
                    devDuty1[devNum] -= Delta;      // Save the set value
                }

                Command[devNum, 0] = 0x04;
                Command[devNum, 1] = Delta;

                cmdIssu[devNum] = true;
            }
        }

        // Reverse or Special
        private void device_Rev(int devNum)
        {
            if (cmdIssu[devNum] == false)
            {
                // This method sets no argument byte for Reverse or Special. All three remembered
                // duties fall back to the slot's handshake minimum, so later Increase and Decrease
                // clamps start from that value.
                Command[devNum, 0] = 0x05;

                devDuty1[devNum] = minDuty[devNum];
                devDuty2[devNum] = minDuty[devNum];
                devDuty3[devNum] = minDuty[devNum];

                cmdIssu[devNum] = true;
            }
        }

        // Full stop
        private void device_Stp(int devNum)
        {
            if (cmdIssu[devNum] == false)
            {
                // Stop uses opcode 0x00 and zeroes every remembered duty, so a following Increase
                // counts up from 0.
                Command[devNum, 0] = 0x00;

                devDuty1[devNum] = 0;
                devDuty2[devNum] = 0;
                devDuty3[devNum] = 0;

                cmdIssu[devNum] = true;
            }
        }




        //////////////////////////////////////////////////
        //  device-0 event

        /// <summary>
        /// initialize device-0 disp
        /// </summary>
        private void clear_Disp0()
        {
            // Ten spaces blank each readout. The Stop handler and a Decrease that drops below
            // minDuty also call this.
            devPwm0.Text = "          ";
            devRpm0.Text = "          ";
            devPam0.Text = "          ";
        }


        /// <summary>
        /// LINK BUTTON (device-0) pressed event
        /// </summary>
        private void buttLnk0_Click(object sender, EventArgs e)
        {
            // The name box is blanked first, so it ends up showing either the new unit's name or
            // the failure text, never the previous unit's name.
            devNam0.Text = "          ";
            Type[0] = 0;
            // Text with no dot skips linking. Type[0] is reset above, so an earlier link cannot
            // make this branch treat the slot as linked again without a new handshake.
            if (devAdr0.Text.Contains(".") == true)
            {
                // device_Link returns the handshake's unit type, or 0 for an unparsable address, a
                // duplicate address, a socket error or timeout, or a short or zero reply.
                Type[0] = device_Link(0, devAdr0.Text);
            }

            if (Type[0] != 0)
            {
                // devName is indexed by type. Types 5 to 9 give a null name and match no case of
                // the switch below, so the button labels keep their previous text.
                devNam0.Text = devName[Type[0]];

                // change some GUI
                devAdr0.BackColor = System.Drawing.Color.Lime;
                // Link is disabled and every command button enabled, so a linked slot cannot be
                // linked again until Unlink succeeds.
                buttLnk0.Enabled = false;
                buttUnl0.Enabled = true;
                buttSet0.Enabled = true;
                buttInc0.Enabled = true;
                buttDec0.Enabled = true;
                buttRev0.Enabled = true;
                buttStp0.Enabled = true;

                // FAN, WLED and PUMP share the Set, Increase and Decrease meanings and differ only
                // in the Rev label and whether the RPM box is used. RGB turns the three buttons
                // into per-channel setters, matching how device_Set, device_Inc and device_Dec
                // treat type 2.
                switch (Type[0])
                {
                    case 1:    // FAN
                    case 3:    // WLED
                    case 4:    // PUMP
                        buttSet0.Text = "Set PWM to";
                        buttInc0.Text = "Increase PWM";
                        buttDec0.Text = "Decrease PWM";
                        devPwm0.Text = "0%";
                        devPam0.Text = "0 mA";
                        if (Type[0] == 1)
                        {   // FAN
                            buttRev0.Text = "Reverse";
                            devRpm0.Text = "0 RPM";
                        }
                        else if (Type[0] == 3)
                        {   // WLED
                            buttRev0.Text = "Special";
                            devRpm0.Text = "No Use";
                        }
                        else
                        {   // PUMP
                            buttRev0.Text = "Special";
                            devRpm0.Text = "0 RPM";
                        }
                        break;

                    case 2:    // RGB
                        buttSet0.Text = "Set R PWM to";
                        buttInc0.Text = "Set G PWM to";
                        buttDec0.Text = "Set B PWM to";
                        buttRev0.Text = "Special";
                        devPwm0.Text = "R 0%";
                        devRpm0.Text = "G 0%";
                        devPam0.Text = "B 0%";
                        break;
                }
            }
            else
            {
                // device_Link reports no reason, so every kind of failure shows this same text.
                devNam0.Text = "CANT CONCT";
            }
        }


        /// <summary>
        /// UNLINK BUTTON (device-0) pressed event
        /// </summary>
        private void buttUnl0_Click(object sender, EventArgs e)
        {
            // The UI is reset only when the socket closed without an exception. Otherwise the slot
            // still looks linked and Unlink stays enabled for another try.
            if (device_Unlink(0) == true)
            {
                device_Unlink0();
            }
        }


        /// <summary>
        /// device-0 shutdown procedure
        /// </summary>
        private void device_Unlink0()
        {
            // 切断処理（メインスレッド処理がリソースアクセスの場合）
            devNam0.Text = "          ";

            // change some GUI
            devAdr0.BackColor = System.Drawing.Color.White;
            // Mirrors the Link success branch: Link is enabled again and every command button
            // disabled, so no command can be queued from this panel while unlinked.
            buttLnk0.Enabled = true;
            buttUnl0.Enabled = false;
            buttSet0.Enabled = false;
            buttInc0.Enabled = false;
            buttDec0.Enabled = false;
            buttRev0.Enabled = false;
            buttStp0.Enabled = false;

            // set to default disp of the device
            clear_Disp0();
        }


        /// <summary>
        /// SET BUTTON (device-0) pressed event
        /// </summary>
        private void buttSet0_Click(object sender, EventArgs e)
        {
            // Convert.ToByte rounds the decimal value and throws OverflowException for values
            // outside 0 to 255. For an RGB unit this is the red duty.
            device_Set(0, Convert.ToByte(numPwm0.Value));
        }
        private void buttInc0_Click(object sender, EventArgs e)
        {
            // For an RGB unit this value becomes the green duty. For other types it is a delta
            // that device_Inc may reduce to keep the duty at or below 100.
            device_Inc(0, Convert.ToByte(numInc0.Value));
        }
        private void buttDec0_Click(object sender, EventArgs e)
        {
            // For an RGB unit this value becomes the blue duty. For other types it is a delta that
            // device_Dec may reduce to keep the duty at or above 0.
            device_Dec(0, Convert.ToByte(numDec0.Value));

            // force set display blank if duty works 0 to prevent buzzer turns on by error PCB test purpose
            if (Type[0] != 2 && Type[0] != 3)
            {
                // The check also runs when device_Dec dropped the press because a command was
                // pending, and it then tests the unchanged duty. For example, with minDuty 20 and
                // devDuty1 25, decreasing by 10 leaves 15, which is below 20, so the readouts are
                // blanked. RGB and WLED slots never blank here.
                if (devDuty1[0] < minDuty[0])
                {
                    clear_Disp0();
                }
            }
        }
        private void buttRev0_Click(object sender, EventArgs e)
        {
            device_Rev(0);
        }
        private void buttStp0_Click(object sender, EventArgs e)
        {
            // The readouts are blanked even when the stop was not queued because another command
            // was still pending.
            device_Stp(0);

            // set to default disp of the device
            clear_Disp0();
        }








        //////////////////////////////////////////////////
        //  device-1 event

        /// <summary>
        /// initialize device-1 disp
        /// </summary>
        private void clear_Disp1()
        {
            // Same blanking as clear_Disp0, applied to slot 1's readouts.
            devPwm1.Text = "          ";
            devRpm1.Text = "          ";
            devPam1.Text = "          ";
        }


        /// <summary>
        /// LINK BUTTON (device-1) pressed event
        /// </summary>
        private void buttLnk1_Click(object sender, EventArgs e)
        {
            // Same flow as buttLnk0_Click, on slot 1's controls and array entries, including the
            // reset of the type before the attempt.
            devNam1.Text = "          ";
            Type[1] = 0;
            if (devAdr1.Text.Contains(".") == true)
            {
                // A link attempt is made only when the address text contains a dot. Otherwise
                // Type[1] stays 0 and the slot shows the failure text.
                Type[1] = device_Link(1, devAdr1.Text);
            }

            if (Type[1] != 0)
            {
                devNam1.Text = devName[Type[1]];

                // change some GUI
                devAdr1.BackColor = System.Drawing.Color.Lime;
                buttLnk1.Enabled = false;
                buttUnl1.Enabled = true;
                buttSet1.Enabled = true;
                buttInc1.Enabled = true;
                buttDec1.Enabled = true;
                buttRev1.Enabled = true;
                buttStp1.Enabled = true;

                switch (Type[1])
                {
                    case 1:    // FAN
                    case 3:    // WLED
                    case 4:    // PUMP
                        buttSet1.Text = "Set PWM to";
                        buttInc1.Text = "Increase PWM";
                        buttDec1.Text = "Decrease PWM";
                        devPwm1.Text = "0%";
                        devPam1.Text = "0 mA";
                        if (Type[1] == 1)
                        {   // FAN
                            buttRev1.Text = "Reverse";
                            devRpm1.Text = "0 RPM";
                        }
                        else if (Type[1] == 3)
                        {   // WLED
                            buttRev1.Text = "Special";
                            devRpm1.Text = "No Use";
                        }
                        else
                        {   // PUMP
                            buttRev1.Text = "Special";
                            devRpm1.Text = "0 RPM";
                        }
                        break;

                    case 2:    // RGB
                        buttSet1.Text = "Set R PWM to";
                        buttInc1.Text = "Set G PWM to";
                        buttDec1.Text = "Set B PWM to";
                        buttRev1.Text = "Special";
                        devPwm1.Text = "R 0%";
                        devRpm1.Text = "G 0%";
                        devPam1.Text = "B 0%";
                        break;
                }
            }
            else
            {
                devNam1.Text = "CANT CONCT";
            }
        }


        /// <summary>
        /// UNLINK BUTTON (device-1) pressed event
        /// </summary>
        private void buttUnl1_Click(object sender, EventArgs e)
        {
            // Slot 1's controls are reset only after its socket shut down and closed without an
            // exception.
            if (device_Unlink(1) == true)
            {
                device_Unlink1();
            }
        }


        /// <summary>
        /// device-1 shutdown procedure
        /// </summary>
        private void device_Unlink1()
        {
            // 切断処理（メインスレッド処理がリソースアクセスの場合）
            devNam1.Text = "          ";

            // change some GUI
            devAdr1.BackColor = System.Drawing.Color.White;
            buttLnk1.Enabled = true;
            buttUnl1.Enabled = false;
            buttSet1.Enabled = false;
            buttInc1.Enabled = false;
            buttDec1.Enabled = false;
            buttRev1.Enabled = false;
            buttStp1.Enabled = false;

            // set to default disp of the device
            clear_Disp1();
        }


        /// <summary>
        /// SET BUTTON (device-1) pressed event
        /// </summary>
        private void buttSet1_Click(object sender, EventArgs e)
        {
            device_Set(1, Convert.ToByte(numPwm1.Value));
        }
        private void buttInc1_Click(object sender, EventArgs e)
        {
            device_Inc(1, Convert.ToByte(numInc1.Value));
        }
        private void buttDec1_Click(object sender, EventArgs e)
        {
            // Slot 1 follows the same rule as slot 0: a pending command makes this Decrease a
            // no-op, but the display check below still runs.
            device_Dec(1, Convert.ToByte(numDec1.Value));

            // force set display blank if duty works 0 to prevent buzzer turns on by error PCB test purpose
            if (Type[1] != 2 && Type[1] != 3)
            {
                // Blanks slot 1's readouts once the remembered duty is below the handshake
                // minimum, for FAN and PUMP units only.
                if (devDuty1[1] < minDuty[1])
                {
                    clear_Disp1();
                }
            }
        }
        private void buttRev1_Click(object sender, EventArgs e)
        {
            device_Rev(1);
        }
        private void buttStp1_Click(object sender, EventArgs e)
        {
            // Blanks slot 1's readouts whether or not the stop command was queued.
            device_Stp(1);

            // set to default disp of the device
            clear_Disp1();
        }












        //////////////////////////////////////////////////
        //  device-2 event

        /// <summary>
        /// initialize device-2 disp
        /// </summary>
        private void clear_Disp2()
        {
            // Same blanking as clear_Disp0, applied to slot 2's readouts.
            devPwm2.Text = "          ";
            devRpm2.Text = "          ";
            devPam2.Text = "          ";
        }


        /// <summary>
        /// LINK BUTTON (device-2) pressed event
        /// </summary>
        private void buttLnk2_Click(object sender, EventArgs e)
        {
            devNam2.Text = "          ";
            Type[2] = 0;
            if (devAdr2.Text.Contains(".") == true)
            {
                // The returned type drives both the name lookup and the relabeling switch for slot
                // 2.
                Type[2] = device_Link(2, devAdr2.Text);
            }

            if (Type[2] != 0)
            {
                devNam2.Text = devName[Type[2]];

                // change some GUI
                devAdr2.BackColor = System.Drawing.Color.Lime;
                buttLnk2.Enabled = false;
                buttUnl2.Enabled = true;
                buttSet2.Enabled = true;
                buttInc2.Enabled = true;
                buttDec2.Enabled = true;
                buttRev2.Enabled = true;
                buttStp2.Enabled = true;

                switch (Type[2])
                {
                    case 1:    // FAN
                    case 3:    // WLED
                    case 4:    // PUMP
                        buttSet2.Text = "Set PWM to";
                        buttInc2.Text = "Increase PWM";
                        buttDec2.Text = "Decrease PWM";
                        devPwm2.Text = "0%";
                        devPam2.Text = "0 mA";
                        if (Type[2] == 1)
                        {   // FAN
                            buttRev2.Text = "Reverse";
                            devRpm2.Text = "0 RPM";
                        }
                        else if (Type[2] == 3)
                        {   // WLED
                            buttRev2.Text = "Special";
                            devRpm2.Text = "No Use";
                        }
                        else
                        {   // PUMP
                            buttRev2.Text = "Special";
                            devRpm2.Text = "0 RPM";
                        }
                        break;

                    case 2:    // RGB
                        buttSet2.Text = "Set R PWM to";
                        buttInc2.Text = "Set G PWM to";
                        buttDec2.Text = "Set B PWM to";
                        buttRev2.Text = "Special";
                        devPwm2.Text = "R 0%";
                        devRpm2.Text = "G 0%";
                        devPam2.Text = "B 0%";
                        break;
                }
            }
            else
            {
                devNam2.Text = "CANT CONCT";
            }
        }


        /// <summary>
        /// UNLINK BUTTON (device-2) pressed event
        /// </summary>
        private void buttUnl2_Click(object sender, EventArgs e)
        {
            // Slot 2's controls are reset only after its socket shut down and closed without an
            // exception.
            if (device_Unlink(2) == true)
            {
                device_Unlink2();
            }
        }


        /// <summary>
        /// device-2 shutdown procedure
        /// </summary>
        private void device_Unlink2()
        {
            // 切断処理（メインスレッド処理がリソースアクセスの場合）
            devNam2.Text = "          ";

            // change some GUI
            devAdr2.BackColor = System.Drawing.Color.White;
            buttLnk2.Enabled = true;
            buttUnl2.Enabled = false;
            buttSet2.Enabled = false;
            buttInc2.Enabled = false;
            buttDec2.Enabled = false;
            buttRev2.Enabled = false;
            buttStp2.Enabled = false;

            // set to default disp of the device
            clear_Disp2();
        }


        /// <summary>
        /// SET BUTTON (device-2) pressed event
        /// </summary>
        private void buttSet2_Click(object sender, EventArgs e)
        {
            device_Set(2, Convert.ToByte(numPwm2.Value));
        }
        private void buttInc2_Click(object sender, EventArgs e)
        {
            device_Inc(2, Convert.ToByte(numInc2.Value));
        }
        private void buttDec2_Click(object sender, EventArgs e)
        {
            device_Dec(2, Convert.ToByte(numDec2.Value));

            // force set display blank if duty works 0 to prevent buzzer turns on by error PCB test purpose
            if (Type[2] != 2 && Type[2] != 3)
            {
                // Same low-duty blanking rule as slot 0, using slot 2's own minDuty from its
                // handshake.
                if (devDuty1[2] < minDuty[2])
                {
                    clear_Disp2();
                }
            }
        }
        private void buttRev2_Click(object sender, EventArgs e)
        {
            device_Rev(2);
        }
        private void buttStp2_Click(object sender, EventArgs e)
        {
            // Blanks slot 2's readouts whether or not the stop command was queued.
            device_Stp(2);

            // set to default disp of the device
            clear_Disp2();
        }







        //////////////////////////////////////////////////
        //  device-3 event

        /// <summary>
        /// initialize device-3 disp
        /// </summary>
        private void clear_Disp3()
        {
            devPwm3.Text = "          ";
            devRpm3.Text = "          ";
            devPam3.Text = "          ";
        }


        /// <summary>
        /// LINK BUTTON (device-3) pressed event
        /// </summary>
        private void buttLnk3_Click(object sender, EventArgs e)
        {
            devNam3.Text = "          ";
            Type[3] = 0;
            if (devAdr3.Text.Contains(".") == true)
            {
                // The returned type drives both the name lookup and the relabeling switch for slot
                // 3.
                Type[3] = device_Link(3, devAdr3.Text);
            }

            if (Type[3] != 0)
            {
                devNam3.Text = devName[Type[3]];

                // change some GUI
                devAdr3.BackColor = System.Drawing.Color.Lime;
                buttLnk3.Enabled = false;
                buttUnl3.Enabled = true;
                buttSet3.Enabled = true;
                buttInc3.Enabled = true;
                buttDec3.Enabled = true;
                buttRev3.Enabled = true;
                buttStp3.Enabled = true;

                switch (Type[3])
                {
                    case 1:    // FAN
                    case 3:    // WLED
                    case 4:    // PUMP
                        buttSet3.Text = "Set PWM to";
                        buttInc3.Text = "Increase PWM";
                        buttDec3.Text = "Decrease PWM";
                        devPwm3.Text = "0%";
                        devPam3.Text = "0 mA";
                        if (Type[3] == 1)
                        {   // FAN
                            buttRev3.Text = "Reverse";
                            devRpm3.Text = "0 RPM";
                        }
                        else if (Type[3] == 3)
                        {   // WLED
                            buttRev3.Text = "Special";
                            devRpm3.Text = "No Use";
                        }
                        else
                        {   // PUMP
                            buttRev3.Text = "Special";
                            devRpm3.Text = "0 RPM";
                        }
                        break;

                    case 2:    // RGB
                        buttSet3.Text = "Set R PWM to";
                        buttInc3.Text = "Set G PWM to";
                        buttDec3.Text = "Set B PWM to";
                        buttRev3.Text = "Special";
                        devPwm3.Text = "R 0%";
                        devRpm3.Text = "G 0%";
                        devPam3.Text = "B 0%";
                        break;
                }
            }
            else
            {
                devNam3.Text = "CANT CONCT";
            }
        }


        /// <summary>
        /// UNLINK BUTTON (device-3) pressed event
        /// </summary>
        private void buttUnl3_Click(object sender, EventArgs e)
        {
            // Slot 3's controls are reset only after its socket shut down and closed without an
            // exception.
            if (device_Unlink(3) == true)
            {
                device_Unlink3();
            }
        }


        /// <summary>
        /// device-3 shutdown procedure
        /// </summary>
        private void device_Unlink3()
        {
            // 切断処理（メインスレッド処理がリソースアクセスの場合）
            devNam3.Text = "          ";

            // change some GUI
            devAdr3.BackColor = System.Drawing.Color.White;
            buttLnk3.Enabled = true;
            buttUnl3.Enabled = false;
            buttSet3.Enabled = false;
            buttInc3.Enabled = false;
            buttDec3.Enabled = false;
            buttRev3.Enabled = false;
            buttStp3.Enabled = false;

            // set to default disp of the device
            clear_Disp3();
        }


        /// <summary>
        /// SET BUTTON (device-3) pressed event
        /// </summary>
        private void buttSet3_Click(object sender, EventArgs e)
        {
            device_Set(3, Convert.ToByte(numPwm3.Value));
        }
        private void buttInc3_Click(object sender, EventArgs e)
        {
            device_Inc(3, Convert.ToByte(numInc3.Value));
        }
        private void buttDec3_Click(object sender, EventArgs e)
        {
            device_Dec(3, Convert.ToByte(numDec3.Value));

            // force set display blank if duty works 0 to prevent buzzer turns on by error PCB test purpose
            if (Type[3] != 2 && Type[3] != 3)
            {
                // Same low-duty blanking rule as slot 0, using slot 3's own minDuty from its
                // handshake.
                if (devDuty1[3] < minDuty[3])
                {
                    clear_Disp3();
                }
            }
        }
        private void buttRev3_Click(object sender, EventArgs e)
        {
            device_Rev(3);
        }
        private void buttStp3_Click(object sender, EventArgs e)
        {
            // Blanks slot 3's readouts whether or not the stop command was queued.
            device_Stp(3);

            // set to default disp of the device
            clear_Disp3();
        }












        //////////////////////////////////////////////////
        //  device-4 event

        /// <summary>
        /// initialize device-4 disp
        /// </summary>
        private void clear_Disp4()
        {
            // Same blanking as clear_Disp0, applied to slot 4's three readouts.
            devPwm4.Text = "          ";
            devRpm4.Text = "          ";
            devPam4.Text = "          ";
        }
    }
}
