// Stand-ins for the MTV cameras (devices) behind the SerialPort stand-in, one per port for the life
// of the process. Both answer ENQ with ACK and a whole frame of their model with ACK and the reply
// (NAK for a frame they reject); bytes that do not open a frame of their model are ignored, and a
// frame left unfinished for 100 ms is dropped.
using System;
using System.Collections.Generic;
using System.Text;

namespace System.IO.Ports
{
    abstract class Camera
    {
        protected const byte ENQ = 0x05, ACK = 0x06, NAK = 0x15;
        List<byte> frame = new List<byte>();
        DateTime last;
        /// <summary>Until this time the camera takes no operation (S85 after an EEPROM save).</summary>
        protected DateTime busy;
        /// <summary>Switched off: the next bytes switch it on with its power-on settings.</summary>
        public bool off;

        protected abstract void power_on();
        protected abstract bool opens(byte b);
        protected abstract int length(byte lead);
        protected abstract byte[] answer(byte[] frame);

        public byte[] receive(byte[] data)
        {
            List<byte> reply = new List<byte>();
            lock (this)
            {
                if (off) power_on();
                off = false;
                if ((DateTime.Now - last).TotalMilliseconds > 100) frame.Clear();
                last = DateTime.Now;
                foreach (byte b in data)
                {
                    if (frame.Count == 0)
                    {
                        if (b == ENQ && DateTime.Now >= busy) reply.Add(ACK);
                        else if (opens(b)) frame.Add(b);
                    }
                    else
                    {
                        frame.Add(b);
                        if (frame.Count == length(frame[0]))
                        {
                            reply.AddRange(answer(frame.ToArray()));
                            frame.Clear();
                        }
                    }
                }
            }
            return reply.ToArray();
        }
    }

    /// <summary>
    /// 63V5: 19-byte frames (STX, 0x21 write / 0x31 read, 14 data bytes, ETX, CRC-16 high, low over
    /// bytes 1..16). Reply: STX, answer code, the request's first two data bytes, 12 data bytes in
    /// the SUMMARY layout, ETX, CRC. Commands are recognised by their codes in M63V5.Commands.
    /// </summary>
    class M63V5Camera : Camera
    {
        M63V5.Commands CMD = new M63V5.Commands();
        M63V5.CRCTool crc = new M63V5.CRCTool();
        M63V5.Commands.MITRON63V5 now, saved;

        public M63V5Camera()
        {
            crc.Init(M63V5.CRCTool.CRCCode.CRC16);
            now = saved = factory();
        }

        static M63V5.Commands.MITRON63V5 factory()
        {
            M63V5.Commands.MITRON63V5 f = new M63V5.Commands.MITRON63V5();
            f.TITLE_text = "MTV-63V5    ";
            f.ALC_level = f.AGC_on_level = f.AGC_manual_level = f.BLC_peak_level = 4;
            f.WB_R_gain = f.WB_B_gain = f._APC_highlight_level = 4;
            f.AGC_onoffmanual = 1;
            f.BLC_area_3 = f.BLC_area_4 = 0x3C;
            return f;
        }

        protected override void power_on() { now = saved; }
        protected override bool opens(byte b) { return b == 0x02; }
        protected override int length(byte lead) { return 19; }

        protected override byte[] answer(byte[] f)
        {
            ulong c = crc.get_crc16(f, 1, 16);
            if (f[16] != 0x03 || f[17] != (byte)(c >> 8) || f[18] != (byte)c || (f[1] != 0x21 && f[1] != 0x31))
                return new byte[] { NAK };
            byte[] d = new byte[14];
            Array.Copy(f, 2, d, 0, 14);
            byte[] r = new byte[19];
            r[0] = 0x02;
            r[1] = 0xA0;
            r[2] = d[0];
            r[3] = d[1];
            byte[][] summary = { CMD.SUMMARY_command1, CMD.SUMMARY_command2, CMD.SUMMARY_command3, CMD.SUMMARY_command4,
                                 CMD.SUMMARY_command5, CMD.SUMMARY_command6, CMD.SUMMARY_command7 };
            int n = Array.FindIndex(summary, s => code(d, s, 2));
            if (f[1] == 0x31 && n >= 0) read(n + 1).CopyTo(r, 4);
            else if (f[1] == 0x31 || !write(d)) r[1] = 0xA2;
            r[16] = 0x03;
            c = crc.get_crc16(r, 1, 16);
            r[17] = (byte)(c >> 8);
            r[18] = (byte)c;
            byte[] a = new byte[20];
            a[0] = ACK;
            r.CopyTo(a, 1);
            return a;
        }

        static bool code(byte[] d, byte[] command, int n)
        {
            for (int i = 0; i < n; i++) if (d[i] != command[i]) return false;
            return true;
        }

        bool write(byte[] d)
        {
            if (code(d, CMD.SENSE_UP, 1)) now.SENSE_multiplier = d[1];
            else if (code(d, CMD.ALC_ELC, 1)) now.ALC_ELC = d[1];
            else if (code(d, CMD.ALC_SHUTTER, 1)) now.ALC_shutter = d[1];
            else if (code(d, CMD.ALC_LEVEL, 1)) now.ALC_level = d[1];
            else if (code(d, CMD.BLC_PEAK_LEVEL, 1)) now.BLC_peak_level = d[1];
            else if (code(d, CMD.BLC_AREA_SEL, 1))
            {
                now.BLC_area_1 = d[1]; now.BLC_area_2 = d[2]; now.BLC_area_3 = d[3];
                now.BLC_area_4 = d[4]; now.BLC_area_5 = d[5]; now.BLC_area_6 = d[6];
            }
            else if (code(d, CMD.AGC_ON_OFF, 2)) now.AGC_onoffmanual = d[2];
            else if (code(d, CMD.AGC_MANUAL_LEVEL, 2)) now.AGC_manual_level = d[2];
            else if (code(d, CMD.AGC_ON_LEVEL, 2)) now.AGC_on_level = d[2];
            else if (code(d, CMD.OPTION_GAMMA, 2)) now._GAMMA = d[2];
            else if (code(d, CMD.OPTION_HL_LEVEL, 2)) now._APC_highlight_level = d[2];
            else if (code(d, CMD.WB_ATW_MANUAL_AWC, 2)) now.WB_ATW_AWC_MAN = d[2];
            else if (code(d, CMD.WB_MANUAL_SETTING, 2)) now.WB_color_temp = d[2];
            else if (code(d, CMD.WB_USER_R_GAIN, 2)) now.WB_R_gain = d[2];
            else if (code(d, CMD.WB_USER_B_GAIN, 2)) now.WB_B_gain = d[2];
            else if (code(d, CMD.ZOOM_ON_OFF, 2)) now.ZOOM_onoff = d[2];
            else if (code(d, CMD.BLC_ON_OFF_PEAK, 2)) now.BLC_onoffpeak = d[2];
            else if (code(d, CMD.BLC_PRESET, 2)) now.BLC_preset = d[2];
            else if (code(d, CMD.ZOOM_LEVEL, 3)) now.ZOOM_level = (byte)(d[3] >> 4);
            else if (code(d, CMD.EXIT_SAVE, 2)) saved = now;
            else if (code(d, CMD.EXIT_PRESET, 2)) now = factory();
            else return false;
            return true;
        }

        /// <summary>Bytes 4..15 of SUMMARY n, in the layout read_SUMMARY_n decodes.</summary>
        byte[] read(int n)
        {
            M63V5.Commands.MITRON63V5 s = now;
            switch (n)
            {
                case 1: return Encoding.ASCII.GetBytes(s.TITLE_text);
                case 2: return new byte[] { s.BLC_peak_level, s.TITLE_position, s.WB_ATW_AWC_MAN, s.SENSE_multiplier, s.ZOOM_level, s.ALC_shutter,
                                            s.AGC_manual_level, s.AGC_on_level, s.SYNC_V_phase_max_H, s.SYNC_V_phase_max_L, s.SYNC_V_phase_cur_H, s.SYNC_V_phase_cur_L };
                case 3: return new byte[] { s.BLC_area_1, s.BLC_area_2, s.BLC_area_3, s.BLC_area_4, s.BLC_area_5, s.BLC_area_6, 0,
                                            s.WB_color_temp, s.WB_B_gain, s.WB_R_gain, s.ZOOM_onoff, s.TITLE_onoff };
                case 4: return new byte[] { s.ALC_ELC, s.BLC_onoffpeak, s.BLC_preset, s.AGC_onoffmanual, s.SYNC_intlinevbs, s._POSI_NEGA,
                                            s._H_rev_onoff, s._PRIORITY_AGC_SENSE, s._MASK_A_onoff, s._MASK_B_onoff, s._MASK_C_onoff, s._MASK_D_onoff };
                case 5: return new byte[] { s.ALC_level, s._V_rev_onoff, s._FREEZE_FIELD_FRAME, s._FREEZE_onoff, s.SYNC_H_phase_max, s.SYNC_H_phase_cur, 0, 0, 0, 0, 0, 0 };
                case 6: return new byte[] { s.MOTION_DETECT_onoff, s.MOTION_DETECT_preset, s.MOTION_DETECT_level, s.MOTION_DETECT_area_1, s.MOTION_DETECT_area_2,
                                            s.MOTION_DETECT_area_3, s.MOTION_DETECT_area_4, s.MOTION_DETECT_area_5, s.MOTION_DETECT_area_6, s.MOTION_DETECT_timer, s._GAMMA, 0 };
                default: return new byte[] { s._APC_H_gain, s._APC_V_gain, s._APC_highlight_level, s._COLORBAR, 0, 0, 0, 0, 0, 0, 0, 0 };
            }
        }
    }
    /// <summary>
    /// S85: 7-byte frames (lead, command number, CSum, NonU, RStV, NonU, RStV as in S85.Commands;
    /// CSum is the low byte of the sum of the other six). A set answers with the lead plus 0x40, the
    /// command number and the value now in force at byte 4; a title character carries its position
    /// at byte 3; a mask position frame (lead 0xA1..0xA4) carries H start, V start, H end, V end at
    /// 3..6, and the mask lead plus 0x40 (0xE0..0xE4) reads a mask's positions or, for 0xE0, the limits
    /// H min, H max, V min, V max. The all-reads answer with 19 bytes: 2, the request's lead and
    /// command number, 15 data bytes, and at 18 the low byte of the sum of bytes 0..17:
    ///   setup1_all_read1: Function_SW, AGC, ATW_AWB, H_Reverse, V_Reverse, BLC, Zoom, Enhancer, Gamma,
    ///                     Color_bar, AES_ALC, FLC, Sense_up, Day_Night, Shutter
    ///   setup1_all_read2: the 12 title characters (ASCII), then zeros
    ///   setup2_all_read:  Sense_up_max, Title, TITLE_position, MaskA, MaskB, MaskC, MaskD, Priority,
    ///                     the last OSD key (SW), then zeros
    /// setup1_all_read1 with EEPROM_save.Save at byte 4 stores the settings as the power-on ones,
    /// after which the camera takes no operation for six seconds. Mask positions outside the limits
    /// or with a start past the end are rejected with NAK.
    /// </summary>
    class S85Camera : Camera
    {
        S85.Commands CMD = new S85.Commands();
        Dictionary<int, byte> now = new Dictionary<int, byte>();
        byte[] title = Encoding.ASCII.GetBytes("MTV-S85     ");
        byte[] limit = { 0, 60, 0, 40 };
        byte[][] mask = { new byte[] { 4, 4, 12, 10 }, new byte[] { 20, 4, 28, 10 }, new byte[] { 4, 20, 12, 26 }, new byte[] { 20, 20, 28, 26 } };
        byte function_sw = (byte)S85.Commands.FunctionSW.Enable;
        byte sw;
        (Dictionary<int, byte>, byte[], byte[][]) saved;

        byte[][] read1, setup2;

        public S85Camera()
        {
            read1 = new byte[][] { CMD.AGC_, CMD.ATW_AWB_, CMD.H_reverse_, CMD.V_reverse_, CMD.BLC_, CMD.ZOOM_, CMD.Enhancer_, CMD.Gamma_,
                                   CMD.Color_bar_, CMD.AES_ALC_, CMD.FLC_, CMD.Sense_up_, CMD.Day_Night_, CMD.Shutter_ };
            setup2 = new byte[][] { CMD.Sense_up_max_, CMD.Title_ONOFF_, CMD.Title_Position_, CMD.MaskA_ONOFF_, CMD.MaskB_ONOFF_,
                                    CMD.MaskC_ONOFF_, CMD.MaskD_ONOFF_, CMD.Priority_ };
            foreach (byte[] t in read1) now[key(t)] = 0;
            foreach (byte[] t in setup2) now[key(t)] = 0;
            save();
        }

        void save()
        {
            saved = (new Dictionary<int, byte>(now), (byte[])title.Clone(), Array.ConvertAll(mask, m => (byte[])m.Clone()));
        }

        static int key(byte[] f) { return f[0] << 8 | f[1]; }

        protected override void power_on()
        {
            now = new Dictionary<int, byte>(saved.Item1);
            title = (byte[])saved.Item2.Clone();
            mask = Array.ConvertAll(saved.Item3, m => (byte[])m.Clone());
        }

        protected override bool opens(byte b)
        {
            return b == 0x80 || b == 0x81 || b == 0x85 || (0xA1 <= b && b <= 0xA4) || (0xE0 <= b && b <= 0xE4);
        }
        protected override int length(byte lead) { return 7; }

        protected override byte[] answer(byte[] f)
        {
            if (f[2] != M53S85.form.check_sum(f, 7, 2)) return new byte[] { NAK };
            byte[] r = (byte[])f.Clone();
            r[0] |= 0x40;
            int k = key(f);
            if (k == key(CMD.setup1_all_read1) || k == key(CMD.setup1_all_read2) || k == key(CMD.setup2_all_read))
            {
                if (k == key(CMD.setup1_all_read1) && f[4] == (byte)S85.Commands.EEPROM_save.Save)
                {
                    save();
                    busy = DateTime.Now.AddSeconds(6);
                }
                r = new byte[19];
                r[0] = 0x02;
                r[1] = f[0];
                r[2] = f[1];
                if (k == key(CMD.setup1_all_read2)) title.CopyTo(r, 3);
                else
                {
                    byte[][] group = k == key(CMD.setup2_all_read) ? setup2 : read1;
                    int p = 3;
                    if (group == read1) r[p++] = function_sw;
                    foreach (byte[] t in group) r[p++] = now[key(t)];
                    if (group == setup2) r[p] = sw;
                }
            }
            else if (now.ContainsKey(k)) now[k] = f[4];
            else if (k == key(CMD.Title_Character_) && f[3] < title.Length) title[f[3]] = f[4];
            else if (k == key(CMD.OSD_menu_control) && f[4] <= (byte)S85.Commands.SW.Enter) sw = f[4];
            else if (0xE0 <= f[0]) Array.Copy(f[0] == 0xE0 ? limit : mask[f[0] - 0xE1], 0, r, 3, 4);
            else if (0xA1 <= f[0] && f[0] <= 0xA4 && limit[0] <= f[3] && f[3] <= f[5] && f[5] <= limit[1] && limit[2] <= f[4] && f[4] <= f[6] && f[6] <= limit[3])
                Array.Copy(f, 3, mask[f[0] - 0xA1], 0, 4);
            else return new byte[] { NAK };
            int cs = r.Length == 19 ? 18 : 2;
            r[cs] = M53S85.form.check_sum(r, r.Length, cs);
            byte[] a = new byte[r.Length + 1];
            a[0] = ACK;
            r.CopyTo(a, 1);
            return a;
        }
    }
}
