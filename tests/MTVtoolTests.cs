/*
 * Runs MTVtool's main form and its stack monitor end to end under xUnit, and checks two Dai1math
 * helpers. Each test builds main through Monitor, which opens the monitor with main's own button.
 * Frames reach the monitor either from the MTV_VIDEO folder that main's timer reads, or directly
 * through Load, which waits for the stacking thread before any sum is checked. Frame draws black
 * 24-bit images with grey spots, and At reads one pixel of the stack buffer. The constructor and
 * Dispose bracket every test: they clear MTV_VIDEO, make a scratch folder and put back the user's
 * setting.xml.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MTVtool;
using Xunit;

public class MTVtoolTests : IDisposable
{
    // main reads and saves the user's settings: they are put back after each test
    static readonly string settings = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/MTVtool/setting.xml";
    /// <summary>
    /// This is read while the instance is built, before this test has made any main, so Dispose
    /// writes back the user's own file. Null means there was no file, and Dispose then deletes the
    /// one the test left.
    /// </summary>
    readonly byte[] saved = File.Exists(settings) ? File.ReadAllBytes(settings) : null;
    readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    main m;

    public MTVtoolTests()
    {
        Directory.CreateDirectory(temp);
        // With MTV_VIDEO unset, VideoCapture.grab returns null, so main's timer stacks nothing
        // unless a test points the variable at a folder.
        Environment.SetEnvironmentVariable("MTV_VIDEO", null);
        Ui.Said();
    }

    public void Dispose()
    {
        if (m != null) Ui.Do(() => m.Close());
        if (saved != null) File.WriteAllBytes(settings, saved);
        else File.Delete(settings);
        Directory.Delete(temp, true);
    }

    /// <summary>Starts main with these settings and opens the stack monitor with its button.</summary>
    StackMonitor Monitor(Action<Setting.Values> set)
    {
        return Ui.Do(() =>
        {
            // The callback runs after Shutter_Sound is turned off and before Show and the button
            // press, so a test's values are set before the monitor exists.
            m = new main();
            m.setting.current.Shutter_Sound = false;
            set(m.setting.current);
            m.Show();
            Ui.Call(Ui.Get<Button>(m, "monitor_button"), "OnClick", EventArgs.Empty);
            return Ui.Get<StackMonitor>(m, "monitor");
        });
    }

    /// <summary>Hands a frame to the monitor, as main's timer does, and waits for the stacking pass.</summary>
    static void Load(StackMonitor s, Bitmap frame)
    {
        Assert.True(Ui.Do(() => s.load_Image(frame)));
        Idle(s);
    }

    static void Idle(StackMonitor s)
    {
        // Polls the monitor's Composite thread until it is missing or has ended. It then pumps
        // pending window messages with Application.DoEvents before the test reads anything.
        Thread t;
        while ((t = Ui.Get<Thread>(s, "Composite")) != null && t.IsAlive) Thread.Sleep(10);
        Ui.Do(() => Application.DoEvents());
    }

    /// <summary>A black 24-bit frame with the given pixels set to grey level v.</summary>
    static Bitmap Frame(int w, int h, int v, params Point[] spots)
    {
        Bitmap b = new Bitmap(w, h, PixelFormat.Format24bppRgb);
        using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Black);
        foreach (Point p in spots) b.SetPixel(p.X, p.Y, Color.FromArgb(v, v, v));
        return b;
    }

    static double At(StackMonitor s, int x, int y)
    {
        // The buffer holds three values per pixel in row-major order, and this reads the first of
        // them. For (10, 10) in a 40-wide stack the index is (10 × 40 + 10) × 3 = 1230.
        return s.stack_buffer[(y * s.stack_buffer_size.Width + x) * 3];
    }

    [Fact]
    public void Stack_monitor_opened_from_main_stacks_the_video_frames_and_main_shows_the_histogram()
    {
        for (int i = 0; i < 3; i++) Frame(40, 30, 100, new Point(10, 10), new Point(20, 15)).Save(Path.Combine(temp, "f" + i + ".png"));
        Environment.SetEnvironmentVariable("MTV_VIDEO", temp);
        StackMonitor s = Monitor(v => v.Bright_Center = false);
        StackMonitor.Hist_data hist = new StackMonitor.Hist_data();
        Ui.Do(() => s.histgram += d => hist = d);
        Assert.Equal(Color.DarkOrange, Ui.Do(() => Ui.Get<Button>(m, "monitor_button").BackColor));
        Assert.Equal(Ui.Do(() => new Point(m.Left, m.Top + m.Height)), Ui.Do(() => s.Location));
        while (Ui.Do(() => s.stack_no) < 4) Thread.Sleep(50);
        // The loop above waits for at least four stacked frames, so the three files have been
        // served more than once. Unsetting MTV_VIDEO stops new frames, and Idle waits out the last
        // pass, so n is final.
        Environment.SetEnvironmentVariable("MTV_VIDEO", null);
        Idle(s);
        int n = Ui.Do(() => s.stack_no);
        // Bright_Center is off, so frames are not shifted. Each spot gains 100 per frame, 400
        // after four frames, and its neighbour stays 0.
        Assert.Equal(100.0 * n, At(s, 10, 10));
        Assert.Equal(100.0 * n, At(s, 20, 15));
        Assert.Equal(0.0, At(s, 11, 10));
        // Every pixel of the 40×30 frame is counted once. The two spots are expected in bin 300 ×
        // n, which is bin 1200 after four frames.
        Assert.Equal(40 * 30, Sum(hist.Hist));
        Assert.Equal(2, hist.Hist[300 * n]);
        Assert.True(hist.min <= hist.max && hist.max <= hist.width);
        Assert.NotNull(Ui.Do(() => { Application.DoEvents(); return Ui.Get<PictureBox>(m, "histgram_box").Image; }));
        Assert.NotNull(Ui.Do(() => s.BackgroundImage));

        Ui.Click(Ui.Get<Button>(m, "monitor_button"));
        Assert.True(Ui.Do(() => s.IsDisposed && !Ui.Get<System.Windows.Forms.Timer>(m, "frame_timer").Enabled));
    }

    static int Sum(int[] a)
    {
        int t = 0;
        foreach (int x in a) t += x;
        return t;
    }

    [Fact]
    public void Bright_center_shifts_a_frame_onto_the_mean_centre_and_double_size_doubles_the_stack()
    {
        // With Bright_Center on, the second frame's spot is 4 right and 2 down. It is expected to
        // land on the first spot at (10, 10), giving 90 + 90 = 180, and to leave nothing at (14,
        // 12).
        StackMonitor s = Monitor(v => v.Bright_Center = true);
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        Load(s, Frame(40, 30, 90, new Point(14, 12)));
        Assert.Equal(180.0, At(s, 10, 10));
        Assert.Equal(0.0, At(s, 14, 12));
        Ui.Do(() => m.Close());

        s = Monitor(v => { v.Bright_Center = true; v.Double_Size = true; });
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        Load(s, Frame(40, 30, 90, new Point(14, 12)));
        // Double_Size doubles both sides, so 40×30 becomes 80×60. The aligned spot at (10, 10)
        // fills the 2×2 block from (20, 20) to (21, 21).
        Assert.Equal(new Size(80, 60), Ui.Do(() => s.stack_buffer_size));
        Assert.Equal(80 * 60 * 3, s.stack_buffer.Length);
        Assert.Equal(180.0, At(s, 20, 20));
        Assert.Equal(180.0, At(s, 21, 21));
        Assert.Equal(0.0, At(s, 24, 22));
    }

    [Fact]
    public void Sharpen_keeps_a_bright_pixel_in_place()
    {
        // Sharp_factor 9 is applied to a flat grey field of 60 with one white pixel. The peak must
        // stay at 255 in place, while its left neighbour drops below it.
        StackMonitor s = Monitor(v => { v.Bright_Center = false; v.Sharp_filtter = true; v.Sharp_factor = 9; });
        Bitmap f = Frame(40, 30, 60);
        using (Graphics g = Graphics.FromImage(f)) g.Clear(Color.FromArgb(60, 60, 60));
        f.SetPixel(20, 15, Color.White);
        Load(s, f);
        using (Bitmap shown = Ui.Do(() => s.stackImage))
        {
            Assert.Equal(255, shown.GetPixel(20, 15).R);
            Assert.True(shown.GetPixel(19, 15).R < 255);
        }
    }

    [Fact]
    public void A_frame_of_another_size_starts_a_new_stack()
    {
        StackMonitor s = Monitor(v => v.Bright_Center = true);
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        // A 50×40 frame after two 40×30 ones resets stack_no to 1 and resizes the buffer, which
        // drops the old sum at (10, 10).
        Load(s, Frame(50, 40, 70, new Point(20, 20)));
        Assert.Equal(1, Ui.Do(() => s.stack_no));
        Assert.Equal(new Size(50, 40), Ui.Do(() => s.stack_buffer_size));
        Assert.Equal(0.0, At(s, 10, 10));
        // the new stack aligns on its own frames
        Load(s, Frame(50, 40, 70, new Point(23, 21)));
        // The spot at (23, 21) is shifted 3 left and 1 up onto the first 50×40 frame's spot at
        // (20, 20), giving 70 + 70 = 140.
        Assert.Equal(140.0, At(s, 20, 20));
    }

    [Fact]
    public void The_stack_is_saved_as_png_jpg_tiff_24_bit_bmp_and_fits_with_the_sums()
    {
        StackMonitor s = Monitor(v => v.Bright_Center = false);
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        foreach (string ext in new[] { ".png", ".jpg", ".tif", ".bmp" })
        {
            string path = Path.Combine(temp, "stack" + ext);
            Assert.True((bool)Ui.Do(() => Ui.Call(s, "save_image", path)));
            using (Bitmap b = new Bitmap(path))
            {
                Assert.Equal(new Size(40, 30), b.Size);
                Assert.True(b.GetPixel(10, 10).G > 200 && b.GetPixel(30, 20).G < 50, ext);
            }
        }
        byte[] bmp = File.ReadAllBytes(Path.Combine(temp, "stack.bmp"));
        // In a BMP the bit count is the little-endian 16-bit word at byte 28 (a 14-byte file
        // header plus 14 bytes into the info header). A value of 24 means no alpha channel.
        Assert.Equal(24, BitConverter.ToUInt16(bmp, 28));

        string fts = Path.Combine(temp, "stack.fts");
        Assert.True((bool)Ui.Do(() => Ui.Call(s, "save_image", fts)));
        byte[] fits = File.ReadAllBytes(fts);
        string header = System.Text.Encoding.ASCII.GetString(fits, 0, 2880);
        // FITS headers are 80-character cards in 2880-byte blocks, with values right-justified to
        // column 30. Each expected card is therefore compared from where its 8-character keyword
        // starts.
        foreach (string card in new[] { "SIMPLE  =                    T", "BITPIX  =                  -64", "NAXIS   =                    3",
                                        "NAXIS1  =                   40", "NAXIS2  =                   30", "NAXIS3  =                    3", "END     " })
            Assert.Equal(card, header.Substring(header.IndexOf(card.Substring(0, 8)), card.Length));
        Assert.Equal(0, fits.Length % 2880);
        // One header block plus 40 × 30 pixels × 3 planes × 8 bytes gives 2880 + 28800 = 31680
        // bytes, exactly eleven blocks.
        Assert.Equal(2880 + 40 * 30 * 3 * 8, fits.Length);
        // plane 1 (red), FITS row 30 - 1 - 10 counted from the bottom, column 10
        byte[] value = new byte[8];
        // Row 19 and column 10 give offset 2880 + (19 × 40 + 10) × 8 = 9040. FITS doubles are
        // big-endian, so the bytes are reversed for BitConverter on a little-endian host; 90 + 90
        // = 180.
        Array.Copy(fits, 2880 + ((30 - 1 - 10) * 40 + 10) * 8, value, 0, 8);
        Array.Reverse(value);
        Assert.Equal(180.0, BitConverter.ToDouble(value, 0));

        // Space saves again, in the folder chosen last
        string quick = Path.Combine(temp, "quick");
        Directory.CreateDirectory(quick);
        // The dialog's FileName gives the folder that Space saves into. Exactly one png must
        // appear there.
        Ui.Do(() => Ui.Get<SaveFileDialog>(s, "savefiledia").FileName = Path.Combine(quick, "first.png"));
        Ui.Do(() => Ui.Call(s, "StackMonitor_KeyDown", s, new KeyEventArgs(Keys.Space)));
        Assert.Single(Directory.GetFiles(quick, "*.png"));
        Assert.Empty(Ui.Said());
    }

    [Fact]
    public void A_reopened_monitor_has_nothing_to_save_until_it_stacks()
    {
        StackMonitor s = Monitor(v => v.Bright_Center = false);
        Load(s, Frame(40, 30, 90, new Point(10, 10)));
        Button monitor = Ui.Do(() => Ui.Get<Button>(m, "monitor_button"));
        Ui.Click(monitor);
        Ui.Click(monitor);
        s = Ui.Do(() => Ui.Get<StackMonitor>(m, "monitor"));
        Ui.Do(() => Ui.Call(s, "saveimageToolStripMenuItem_Click", s, EventArgs.Empty));
        Assert.Empty(Ui.Said());
    }

    [Fact]
    public void Registration_refuses_an_empty_name_a_bad_product_id_a_bad_key_and_a_wrong_key()
    {
        Monitor(v => { });
        // Each row holds a name, a product ID, a key and the single message expected. The rows
        // cover an empty name, a 4-digit ID, a key containing letters, and an 8-digit ID and key
        // that do not match.
        string[][] entries = {
            new[] { "", "12345678", "12345678", "ご面倒ですが、お名前を入力してください。" },
            new[] { "Sato", "1234", "12345678", "プロダクツIDが不正です。" },
            new[] { "Sato", "12345678", "12ab5678", "アクティベーションキーが不正です。" },
            new[] { "Sato", "12345678", "87654321", "正しいプロダクツID・アクティベーションキーではありません！" } };
        foreach (string[] e in entries)
        {
            Ui.Do(() =>
            {
                using (regist r = new regist(m))
                {
                    r.Show();
                    Ui.Get<TextBox>(r, "NAME").Text = e[0];
                    Ui.Get<TextBox>(r, "PID").Text = e[1];
                    Ui.Get<TextBox>(r, "KEY").Text = e[2];
                    Ui.Call(Ui.Get<Button>(r, "register"), "OnClick", EventArgs.Empty);
                }
            });
            Assert.Equal(new[] { e[3] }, Ui.Said());
        }
        Assert.Equal("", m.setting.current.Name);
        Assert.Equal(0, m.setting.current.PID);
    }

    [Fact]
    public void Shooting_releases_the_add_in_with_the_exposure_or_says_it_cannot_connect()
    {
        string addins = Application.StartupPath + "/addins";
        Assert.False(Directory.Exists(addins));
        Monitor(v => v.Exposure = 1234);
        // with no addins folder under the program's folder, the one beside its parent is asked for
        Ui.Click(Ui.Get<Button>(m, "shoot_button"));
        Assert.Equal(new[] { "対象ソフトに接続出来ません。" }, Ui.Said());

        Directory.CreateDirectory(addins);
        // actualrelease.connect is true only while its path exists, so an empty file is enough.
        // Each release appends one line holding the exposure to b_SGR.log beside that file.
        string addin = Path.Combine(addins, "b_SGR.dll"), log = Path.Combine(addins, "b_SGR.log");
        File.WriteAllText(addin, "");
        try
        {
            Ui.Click(Ui.Get<Button>(m, "shoot_button"));
            Assert.Contains("release expose=1234", File.ReadAllText(log));
            Assert.Empty(Ui.Said());

            // An Addin that does not exist makes connect false, so release returns false without
            // logging and the log keeps its single line.
            m.setting.current.Addin = "missing.dll";
            Ui.Click(Ui.Get<Button>(m, "shoot_button"));
            Assert.Equal(new[] { "対象ソフトに接続出来ません。" }, Ui.Said());
            Assert.Single(File.ReadAllLines(log));
        }
        finally
        {
            File.Delete(addin);
            File.Delete(log);
            Directory.Delete(addins);
        }
    }

    [Fact]
    public void GLS_fits_a_quadratic_also_from_points_symmetric_about_zero()
    {
        // x from -1 to 3, and x from -2 to 2, where the sums of x and x^3 vanish and the first point is dropped
        foreach (int first in new[] { -1, -2 })
        {
            double[,] d = new double[5, 2];
            for (int i = 0; i < 5; i++)
            {
                double x = first + i;
                d[i, 0] = x;
                d[i, 1] = 2 * x * x - 3 * x + 5;
            }
            Dai1math.GLS(d, out double a, out double b, out double c);
            Assert.Equal(2, a, 6);
            Assert.Equal(-3, b, 6);
            Assert.Equal(5, c, 6);
        }
    }

    [Fact]
    public void Gaussian_falls_off_with_distance_and_with_r_zero_is_one_only_at_the_point()
    {
        // From (1, 1) to (2, 3) the squared distance is 1 + 4 = 5, and with r = 2 the expected
        // value is exp(−5/2). With r = 0, only the point itself gives 1, and a point one pixel
        // away gives 0.
        Assert.Equal(Math.Exp(-5.0 / 2), Dai1math.Gaussian(new Point(1, 1), new Point(2, 3), 2));
        Assert.Equal(1.0, Dai1math.Gaussian(new Point(4, 4), new Point(4, 4), 0));
        Assert.Equal(0.0, Dai1math.Gaussian(new Point(4, 4), new Point(5, 4), 0));
    }
}
