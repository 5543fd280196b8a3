/*
 * Drives the setting tool's TOP form and its two model forms, m63V5 and m53S85, through this
 * program's SerialPort class, whose ports exist only while MTV_CAMERAS names them. That class
 * keeps one camera per port name for the whole process, so each test takes its own COM number.
 * Tests change MTV_CAMERAS between steps: naming a port "off" silences its camera from the next
 * write, and naming its model again brings the camera back. Settings are checked by reconnecting,
 * so the form reads them back from the camera rather than from its own controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenveMex;
using Xunit;

public class SettingToolTests
{
    /// <summary>Starts TOP as the program does, with these cameras attached (it scans at once).</summary>
    static TOP Start(string cameras)
    {
        // MTV_CAMERAS is set before TOP is made, because TOP scans as it starts and each
        // SerialPort.Open looks its port up in that variable.
        Environment.SetEnvironmentVariable("MTV_CAMERAS", cameras);
        Ui.Said();
        return Ui.Do(() => { TOP top = new TOP(); top.Show(); return top; });
    }

    static string[] Entries(TOP top)
    {
        return Ui.Do(() => { string[] s = new string[top.COMsel.Items.Count]; top.COMsel.Items.CopyTo(s, 0); return s; });
    }

    static void MouseUp(Control c, MouseButtons b)
    {
        // OnMouseUp is called directly. On CONNECT, the right button rescans the ports and the
        // left button connects the selected entry.
        Ui.Do(() => Ui.Call(c, "OnMouseUp", new MouseEventArgs(b, 1, 0, 0, 0)));
    }

    [Fact]
    public void Scan_lists_the_configured_cameras_and_only_those()
    {
        TOP top = Start("COM3:63V5,COM4:S85");
        // Open throws IOException for any port not named, so the list holds exactly the two
        // configured entries, in port:model form and in order.
        Assert.Equal(new[] { "COM3:63V5", "COM4:S85" }, Entries(top));
        Assert.Empty(Ui.Said());

        Environment.SetEnvironmentVariable("MTV_CAMERAS", "COM4:S85");
        MouseUp(Ui.Get<Button>(top, "CONNECT_button"), MouseButtons.Right);
        Assert.Equal(new[] { "COM4:S85" }, Entries(top));

        Environment.SetEnvironmentVariable("MTV_CAMERAS", "");
        MouseUp(Ui.Get<Button>(top, "CONNECT_button"), MouseButtons.Right);
        Assert.Empty(Entries(top));
        Assert.Equal(new[] { "No effective MTV camera was detected!" }, Ui.Said());
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void CRC16_check_value()
    {
        M63V5.CRCTool crc = new M63V5.CRCTool();
        crc.Init(M63V5.CRCTool.CRCCode.CRC16);
        // Bytes from index 1, count 9, skip the leading x, so the start offset is exercised on
        // "123456789". 0xBB3D is the check value of CRC-16/ARC for that string.
        Assert.Equal(0xBB3DUL, crc.get_crc16(System.Text.Encoding.ASCII.GetBytes("x123456789"), 1, 9));
    }

    /// <summary>Selects the entry in TOP and presses CONNECT; returns the model form TOP opened.</summary>
    static Form Connect(TOP top, string entry)
    {
        Ui.Do(() => top.COMsel.SelectedItem = entry);
        MouseUp(Ui.Get<Button>(top, "CONNECT_button"), MouseButtons.Left);
        // The form is TOP's field m53S85 or m63V5, chosen by the entry's model suffix.
        return Ui.Get<Form>(top, entry.EndsWith("S85") ? "m53S85" : "m63V5");
    }

    static T C<T>(Form f, string name) where T : Control
    {
        return Ui.Get<T>(f, name);
    }

    static string State(Form f)
    {
        return Ui.Do(() => C<Label>(f, "label1").Text);
    }

    /// <summary>CLOSE in the model form, then CONNECT again from TOP: the form reads the camera afresh.</summary>
    static Form Reconnect(TOP top, Form f, string entry)
    {
        // END hides the model form and shows TOP again. Connect then makes the form read every
        // setting back from the camera.
        Ui.Click(C<Button>(f, "END_button"));
        Assert.True(Ui.Do(() => top.Visible && !f.Visible));
        return Connect(top, entry);
    }

    static void Cameras(string cameras)
    {
        Environment.SetEnvironmentVariable("MTV_CAMERAS", cameras);
    }

    /// <summary>
    /// Switches the camera off (CONNECT then fails to read, which it notices), on again, and
    /// connects: it starts from its saved settings.
    /// </summary>
    static Form PowerCycle(TOP top, Form f, string entry)
    {
        // Naming the port off does not stop the camera yet; it goes off at the next write made
        // while the name is not a model. That write comes from this reconnect's read, so the read
        // fails once. Naming the model again and reconnecting then reads the settings the camera
        // restarted with.
        Cameras(entry.Split(':')[0] + ":off");
        f = Reconnect(top, f, entry);
        Cameras(entry);
        return Reconnect(top, f, entry);
    }

    const string WriteFailure = "Data Write Failure. Cause Communication Error";
    const string ReadFailure = "Data Read Failure. Cause Communication Error";

    [Fact]
    public void M63V5_connect_reads_all_settings_and_goes_on_line()
    {
        TOP top = Start("COM10:63V5");
        Form f = Connect(top, "COM10:63V5");
        Assert.Equal("ON LINE", State(f));
        Assert.True(Ui.Do(() => f.Visible && !top.Visible));
        Ui.Do(() =>
        {
            Assert.True(C<RadioButton>(f, "AGC_on").Checked);
            Assert.Equal(4, C<TrackBar>(f, "ALC_level").Value);
            Assert.Equal(4, C<TrackBar>(f, "HIGH_LIGHT_level").Value);
            Assert.True(C<CheckBox>(f, "BLC_23").Checked);
            Assert.False(C<CheckBox>(f, "BLC_01").Checked);
            // Cbuf holds the camera's fields as read; the title is 12 characters padded with
            // spaces.
            Assert.Equal("MTV-63V5    ", ((M63V5.Commands.MITRON63V5)Ui.Get(f, "Cbuf")).TITLE_text);
        });
        Assert.Empty(Ui.Said());
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void M63V5_each_control_changed_on_line_is_kept_by_the_camera()
    {
        TOP top = Start("COM11:63V5");
        Form f = Connect(top, "COM11:63V5");
        // Each change is sent as it is made. AWCope is pressed, and BLC_area is validated so that
        // the area picked with the BLC checkboxes goes out.
        Ui.Do(() =>
        {
            C<ComboBox>(f, "SENSE_multiplier").SelectedIndex = 5;
            C<ComboBox>(f, "ALC_shutter").SelectedIndex = 7;
            C<TrackBar>(f, "ALC_level").Value = 6;
            C<RadioButton>(f, "ELC_radioButton").Checked = true;
            C<RadioButton>(f, "AGC_manual").Checked = true;
            C<TrackBar>(f, "AGC_manual_level").Value = 3;
            C<TrackBar>(f, "AGC_on_level").Value = 7;
            C<TrackBar>(f, "HIGH_LIGHT_level").Value = 9;
            C<RadioButton>(f, "GAMMA_100").Checked = true;
            C<RadioButton>(f, "W_B_AWC").Checked = true;
            Ui.Call(C<Button>(f, "AWCope"), "OnClick", EventArgs.Empty);
            C<RadioButton>(f, "Kuser").Checked = true;
            C<TrackBar>(f, "Rgain").Value = 2;
            C<TrackBar>(f, "Bgain").Value = 6;
            C<RadioButton>(f, "zoom_ON").Checked = true;
            C<TrackBar>(f, "zoom_level").Value = 5;
            C<RadioButton>(f, "BLC_ON").Checked = true;
            C<RadioButton>(f, "BLC_preset_ON").Checked = true;
            C<RadioButton>(f, "BLC_preset_OFF").Checked = true;
            C<CheckBox>(f, "BLC_00").Checked = true;
            C<CheckBox>(f, "BLC_57").Checked = true;
            Ui.Call(C<Panel>(f, "BLC_area"), "OnValidated", EventArgs.Empty);
            C<RadioButton>(f, "BLC_PEAK").Checked = true;
            C<TrackBar>(f, "BLC_level").Value = 2;
        });
        Assert.Empty(Ui.Said());
        // A plain reconnect without a power cycle shows what the camera now holds, not what the
        // form remembers.
        f = Reconnect(top, f, "COM11:63V5");
        Ui.Do(() =>
        {
            Assert.Equal(5, C<ComboBox>(f, "SENSE_multiplier").SelectedIndex);
            Assert.Equal(7, C<ComboBox>(f, "ALC_shutter").SelectedIndex);
            Assert.Equal(6, C<TrackBar>(f, "ALC_level").Value);
            Assert.True(C<RadioButton>(f, "ELC_radioButton").Checked);
            Assert.True(C<RadioButton>(f, "AGC_manual").Checked);
            Assert.Equal(3, C<TrackBar>(f, "AGC_manual_level").Value);
            Assert.Equal(7, C<TrackBar>(f, "AGC_on_level").Value);
            Assert.Equal(9, C<TrackBar>(f, "HIGH_LIGHT_level").Value);
            Assert.True(C<RadioButton>(f, "GAMMA_100").Checked);
            Assert.True(C<RadioButton>(f, "W_B_AWC").Checked);
            Assert.True(C<RadioButton>(f, "Kuser").Checked);
            Assert.Equal(2, C<TrackBar>(f, "Rgain").Value);
            Assert.Equal(6, C<TrackBar>(f, "Bgain").Value);
            Assert.True(C<RadioButton>(f, "zoom_ON").Checked);
            Assert.Equal(5, C<TrackBar>(f, "zoom_level").Value);
            Assert.True(C<RadioButton>(f, "BLC_PEAK").Checked);
            Assert.True(C<RadioButton>(f, "BLC_preset_OFF").Checked);
            Assert.True(C<CheckBox>(f, "BLC_00").Checked);
            Assert.True(C<CheckBox>(f, "BLC_57").Checked);
            // BLC_23 was checked at power-on, so it stays checked beside the two areas added.
            Assert.True(C<CheckBox>(f, "BLC_23").Checked);
            Assert.Equal(2, C<TrackBar>(f, "BLC_level").Value);
        });
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void M63V5_save_sends_what_is_pending_then_stores_it_and_reset_restores_the_factory_settings()
    {
        TOP top = Start("COM12:63V5");
        Form f = Connect(top, "COM12:63V5");
        Ui.Do(() =>
        {
            // ALC 7 and BLC_PEAK are sent and then saved. SENSE 3 is sent after the save, so it is
            // never stored.
            C<TrackBar>(f, "ALC_level").Value = 7;
            C<RadioButton>(f, "BLC_PEAK").Checked = true;
        });
        Ui.Click(C<Button>(f, "SAVE_button"));
        Ui.Do(() => C<ComboBox>(f, "SENSE_multiplier").SelectedIndex = 3);
        // switched off, the first change fails (FAILURE: the next is not sent), both stay pending, and
        // the camera goes off, losing its unsaved SENSE
        Cameras("COM12:off");
        Ui.Do(() => C<TrackBar>(f, "HIGH_LIGHT_level").Value = 9);
        Ui.Do(() => C<TrackBar>(f, "BLC_level").Value = 2);
        Assert.Equal(new[] { WriteFailure }, Ui.Said());
        Cameras("COM12:63V5");
        Ui.Click(C<Button>(f, "SAVE_button"));
        Assert.Empty(Ui.Said());
        // The single read failure comes from the off half of the power cycle. The saved values
        // then return, and SENSE is back at index 0.
        f = PowerCycle(top, f, "COM12:63V5");
        Assert.Equal(new[] { ReadFailure }, Ui.Said());
        Ui.Do(() =>
        {
            Assert.Equal(7, C<TrackBar>(f, "ALC_level").Value);
            Assert.True(C<RadioButton>(f, "BLC_PEAK").Checked);
            Assert.Equal(9, C<TrackBar>(f, "HIGH_LIGHT_level").Value);
            Assert.Equal(2, C<TrackBar>(f, "BLC_level").Value);
            Assert.Equal(0, C<ComboBox>(f, "SENSE_multiplier").SelectedIndex);
        });

        // PRESET_button shows the factory settings at once, and the following plain reconnect
        // reads them from the camera too.
        Ui.Click(C<Button>(f, "PRESET_button"));
        Ui.Do(() =>
        {
            Assert.Equal(4, C<TrackBar>(f, "ALC_level").Value);
            Assert.True(C<RadioButton>(f, "BLC_OFF").Checked);
            Assert.True(C<RadioButton>(f, "AGC_on").Checked);
        });
        f = Reconnect(top, f, "COM12:63V5");
        Assert.True(Ui.Do(() => C<TrackBar>(f, "HIGH_LIGHT_level").Value == 4 && C<RadioButton>(f, "AGC_on").Checked));
        Assert.Empty(Ui.Said());

        // a BLC area that failed to go is sent by SAVE too
        Ui.Do(() => C<RadioButton>(f, "BLC_ON").Checked = true);
        // BLC_ON is sent while the camera is on. The area change that follows fails with one write
        // failure.
        Cameras("COM12:off");
        Ui.Do(() =>
        {
            C<CheckBox>(f, "BLC_00").Checked = true;
            Ui.Call(C<Panel>(f, "BLC_area"), "OnValidated", EventArgs.Empty);
        });
        Cameras("COM12:63V5");
        // SAVE sends the failed area before storing, so the area survives the power cycle. Both
        // failures are expected, in the order they happened.
        Ui.Click(C<Button>(f, "SAVE_button"));
        f = PowerCycle(top, f, "COM12:63V5");
        Assert.True(Ui.Do(() => C<CheckBox>(f, "BLC_00").Checked));
        Assert.Equal(new[] { WriteFailure, ReadFailure }, Ui.Said());
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void M63V5_a_camera_that_stops_answering_gives_a_communication_error_and_FAILURE()
    {
        TOP top = Start("COM13:63V5");
        Form f = Connect(top, "COM13:63V5");
        // Off takes effect at the reconnect's first write, so the read gets no answer: one read
        // failure, and the label shows FAILURE.
        Cameras("COM13:off");
        f = Reconnect(top, f, "COM13:63V5");
        Assert.Equal(new[] { ReadFailure }, Ui.Said());
        Assert.Equal("FAILURE", State(f));
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void M63V5_connect_with_no_port_selected_leaves_the_form_usable_and_close_returns_to_TOP()
    {
        TOP top = Start("COM16:63V5");
        Form f = Connect(top, "COM16:63V5");
        // No port is selected and the typed COM9 is not named in MTV_CAMERAS. CONNECT shows COM
        // PORT and leaves END and the tabs enabled.
        Ui.Do(() => { C<ComboBox>(f, "COMsel").SelectedIndex = -1; C<ComboBox>(f, "COMsel").Text = "COM9"; });
        Ui.Click(C<Button>(f, "CONNECT_button"));
        Assert.Equal("COM PORT", State(f));
        Assert.True(Ui.Do(() => C<Button>(f, "END_button").Enabled && C<TabControl>(f, "tabControl1").Enabled));
        Ui.Click(C<Button>(f, "END_button"));
        Assert.True(Ui.Do(() => top.Visible && f.IsDisposed));
        Assert.Empty(Ui.Said());
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void Close_returns_to_TOP_and_exit_ends_the_program()
    {
        TOP top = Start("COM14:63V5,COM15:S85");
        // For each model in turn, END disposes the form and shows TOP. TOP's own END then disposes
        // TOP.
        foreach (string entry in new[] { "COM14:63V5", "COM15:S85" })
        {
            Form f = Connect(top, entry);
            Assert.True(Ui.Do(() => f.Visible && !top.Visible));
            Ui.Click(C<Button>(f, "END_button"));
            Assert.True(Ui.Do(() => top.Visible && f.IsDisposed));
        }
        Ui.Click(Ui.Get<Button>(top, "END_button"));
        Assert.True(Ui.Do(() => top.IsDisposed));
        Assert.Empty(Ui.Said());
    }

    static readonly string[] S85Switches = { "AGC", "H_reverse", "V_reverse", "BLC", "ZOOM", "Color_bar", "FLC", "Sense_up", "Title_ONOFF", "MaskA", "MaskC" };
    static readonly string[] S85Selections = { "ATW_AWB", "AES_ALC", "Shutter", "Sense_up_max", "Day_Night", "Priority", "Enhancer", "Gamma", "Title_Position" };

    static S85.Commands.bufferS85 Sbuf(Form f)
    {
        return Ui.Do(() => (S85.Commands.bufferS85)Ui.Get(f, "Sbuf"));
    }

    [Fact]
    public void S85_connect_reads_the_camera_and_goes_on_line()
    {
        TOP top = Start("COM20:S85");
        Form f = Connect(top, "COM20:S85");
        Assert.Equal("ON LINE", State(f));
        Ui.Do(() =>
        {
            // TOP keeps its own copy of the camera's 12-character title.
            Assert.Equal("MTV-S85     ", C<TextBox>(f, "TITLE_text").Text);
            Assert.Equal("MTV-S85     ", top.TITLE_text);
            Assert.Equal(20m, C<NumericUpDown>(f, "MaskD_H_Start").Value);
            Assert.Equal(26m, C<NumericUpDown>(f, "MaskD_V_End").Value);
            Assert.Equal(60m, C<NumericUpDown>(f, "MaskA_H_End").Maximum);
            Assert.Equal(0, C<ComboBox>(f, "Shutter").SelectedIndex);
        });
        Assert.Equal(40, Sbuf(f)._V_Start_End_pos_max);
        Assert.Empty(Ui.Said());
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void S85_each_control_title_mask_and_OSD_key_reach_the_camera()
    {
        TOP top = Start("COM21:S85");
        Form f = Connect(top, "COM21:S85");
        Ui.Do(() =>
        {
            // Every switch is turned on and every selection set to its last item, so a lost write
            // would show as a default after the reconnect.
            foreach (string name in S85Switches) C<CheckBox>(f, name).Checked = true;
            foreach (string name in S85Selections) C<ComboBox>(f, name).SelectedIndex = C<ComboBox>(f, name).Items.Count - 1;
            C<TextBox>(f, "TITLE_text").Text = "GATE 2";
            // The title is sent on OnValidated. It comes back padded to 12 characters, and TOP's
            // copy follows it.
            Ui.Call(C<TextBox>(f, "TITLE_text"), "OnValidated", EventArgs.Empty);
            C<NumericUpDown>(f, "MaskB_H_End").Value = 50;
            C<NumericUpDown>(f, "MaskB_V_Start").Value = 1;
            // OSD_Up sends the Up key, and the buffer's _SW must hold SW.Up after the reconnect.
            Ui.Call(C<Button>(f, "OSD_Up"), "OnClick", EventArgs.Empty);
        });
        Assert.Equal("GATE 2      ", Ui.Do(() => top.TITLE_text));
        Assert.Empty(Ui.Said());
        f = Reconnect(top, f, "COM21:S85");
        Ui.Do(() =>
        {
            foreach (string name in S85Switches) Assert.True(C<CheckBox>(f, name).Checked, name);
            // MaskB's positions are changed, but MaskB is not in S85Switches, so its switch stays
            // off.
            Assert.False(C<CheckBox>(f, "MaskB").Checked);
            foreach (string name in S85Selections) Assert.Equal(C<ComboBox>(f, name).Items.Count - 1, C<ComboBox>(f, name).SelectedIndex);
            Assert.Equal("GATE 2      ", C<TextBox>(f, "TITLE_text").Text);
            Assert.Equal(new[] { 20m, 1m, 50m, 10m }, new[] { C<NumericUpDown>(f, "MaskB_H_Start").Value, C<NumericUpDown>(f, "MaskB_V_Start").Value,
                C<NumericUpDown>(f, "MaskB_H_End").Value, C<NumericUpDown>(f, "MaskB_V_End").Value });
        });
        Assert.Equal((byte)S85.Commands.SW.Up, Sbuf(f)._SW);
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void S85_save_stores_the_settings_in_the_camera()
    {
        TOP top = Start("COM22:S85");
        Form f = Connect(top, "COM22:S85");
        Ui.Do(() => C<CheckBox>(f, "AGC").Checked = true);
        // The S85 SAVE is expected to take at least six seconds. FLC is set after the save, so the
        // power cycle loses it while the saved AGC stays.
        DateTime start = DateTime.Now;
        Ui.Click(C<Button>(f, "SAVE_button"));
        Assert.True(DateTime.Now - start >= TimeSpan.FromSeconds(6));
        Ui.Do(() => C<CheckBox>(f, "FLC").Checked = true);
        f = PowerCycle(top, f, "COM22:S85");
        Assert.True(Ui.Do(() => C<CheckBox>(f, "AGC").Checked && !C<CheckBox>(f, "FLC").Checked));
        Assert.Equal(new[] { ReadFailure }, Ui.Said());
        Ui.Do(() => top.Close());
    }

    [Fact]
    public void S85_a_frame_the_camera_rejects_gives_a_communication_error_and_FAILURE()
    {
        TOP top = Start("COM23:S85");
        Form f = Connect(top, "COM23:S85");
        // H start past H end: the camera answers NAK
        Ui.Do(() => C<NumericUpDown>(f, "MaskA_H_Start").Value = 30);
        // The rejected write gives one write failure and FAILURE, and the buffer keeps the
        // previous H start of 4.
        Assert.Equal(new[] { WriteFailure }, Ui.Said());
        Assert.Equal("FAILURE", State(f));
        Assert.Equal(4, Sbuf(f)._MaskA_H_Start_pos);
        Ui.Do(() => top.Close());
    }
}
