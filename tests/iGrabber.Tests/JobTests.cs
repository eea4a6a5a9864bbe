/*
 * Starts a Python web server once for the whole test class, as an xUnit class fixture, and gives
 * each test a fresh temporary folder with its own library.xml. Each test opens frmMain on the
 * iTunesLib library named by ITUNES_LIBRARY and reaches the form's private fields and handlers
 * through reflection. While worker threads run, it pumps the window's messages, then checks
 * tracks, grids, status texts, errorlog.log and the request lines the server wrote. The fixture's
 * Requests list is filled on a reader thread, so the tests lock it on every use. The current
 * directory is the test's folder, so the relative files library.xml, errorlog.log and check.img
 * land there.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using iTunesLib;
using Xunit;

namespace iGrabber.Tests
{
    /// <summary>
    /// Runs the web stand-ins of stubs/ on the port that the tests' app.config names, and keeps
    /// the request lines that they log.
    /// </summary>
    public class WebStubs : IDisposable
    {
        /// <summary>
        /// Goes five folders up from the test binaries' folder, so the output path must stay that
        /// deep below the folder that holds stubs.
        /// </summary>
        public static readonly string StubsPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
        /// <summary>
        /// Lines come from the server's stderr on a reader thread, so every access locks the list.
        /// At end of stream a null line is added, which Searches skips.
        /// </summary>
        public List<string> Requests = new List<string>();
        Process server;

        public WebStubs()
        {
            // Mono's web service client switches to ASP.NET's configuration, which reads the
            // config file of the entry assembly. The tests' domain has none, so the tests'
            // app.config is put back once ASP.NET's runtime has started.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The configuration system is read before HttpRuntime's static constructor runs, and
            // written back right after it.
            object appConfig = system.GetValue(null);
            // Forcing the static constructor here makes its switch happen now rather than during a
            // test; the next line then undoes it.
            RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
            system.SetValue(null, appConfig);
            Start();
        }

        public void Start()
        {
            // Only AmazonUrl's port is used, and the server listens on that one port.
            int port = new Uri(ConfigurationManager.AppSettings["AmazonUrl"]).Port;
            server = new Process();
            // The script path is quoted so that a folder with spaces stays one argument.
            server.StartInfo = new ProcessStartInfo("python3", "\"" + Path.Combine(StubsPath, "webstubs.py") + "\" " + port);
            server.StartInfo.UseShellExecute = false;
            server.StartInfo.RedirectStandardError = true;
            server.ErrorDataReceived += (sender, e) => { lock (Requests) Requests.Add(e.Data); };
            server.Start();
            server.BeginErrorReadLine();
            // Polls up to 100 times at 100 ms, about 10 seconds. If the port never opens, Start
            // returns anyway, and the tests fail later on their own timeouts.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // A connection that succeeds shows the server is accepting, so it is closed at
                    // once.
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Waiting for the exit lets Start bind the same port again, as the unreachable-services
        /// test does.
        /// </summary>
        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>
    /// Drives frmMain as a user does, on a small library of the tests' own and the web stand-ins.
    /// </summary>
    public class JobTests : IClassFixture<WebStubs>, IDisposable
    {
        /// <summary>
        /// Five tracks are selected. One has lyrics, and one has an artwork file resolved beside
        /// library.xml. The unselected track without an album shows up only when the whole library
        /// is listed.
        /// </summary>
        const string Library = @"<library>
  <track artist='Marla Quint' name='Tin Roof' album='Paper Lanterns' selected='true'><lyrics>old words</lyrics></track>
  <track artist='Marla Quint' name='Salt and Cedar' album='Paper Lanterns' selected='true' />
  <track artist='Marla Quint' name='Dust Jacket' album='Attic Demos' selected='true' />
  <track artist='Marla Quint' name='Rehearsal Hum' album='Attic Demos' selected='true' />
  <track artist='Marla Quint' name='Glass Orchard' album='Glass Orchard' selected='true'><artwork file='art.jpg' /></track>
  <track artist='Marla Quint' name='Voice Memo 3' />
  <track artist='The Fennel Brothers' name='Kettle Song' album='Kitchen Radio' />
</library>";
        /// <summary>
        /// Stored with "\n"; the lyrics boxes are expected to show it with "\r\n".
        /// </summary>
        const string TinRoofLyrics = "Tin roof singing\nunder a grey parade\nwe never left the porch";

        WebStubs stubs;
        string folder;
        frmMain form;
        List<string> statuses = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each test but shares the fixture, so the request log is
        /// cleared here. Searches then counts only this test's requests.
        /// </summary>
        public JobTests(WebStubs stubs)
        {
            this.stubs = stubs;
            lock (stubs.Requests) stubs.Requests.Clear();
            folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The library's artwork element names art.jpg, which is resolved beside library.xml in
            // this folder.
            File.Copy(Path.Combine(WebStubs.StubsPath, "art.jpg"), Path.Combine(folder, "art.jpg"));
            Environment.CurrentDirectory = folder;
        }

        /// <summary>
        /// Closing the form first stops any grab thread. The process then leaves the folder before
        /// deleting it, since it is still the current directory.
        /// </summary>
        public void Dispose()
        {
            if (form != null && !form.IsDisposed) form.Close();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(folder, true);
        }

        void Open(string library)
        {
            // Written to the current directory, which is the test's folder, so the path on the
            // next line names the same file.
            File.WriteAllText("library.xml", library);
            // Set before the form is created, because iTunesAppClass reads the variable and loads
            // the file in its constructor.
            Environment.SetEnvironmentVariable("ITUNES_LIBRARY", Path.Combine(folder, "library.xml"));
            form = new frmMain();
            form.Show();
            // Hooked after Show, so statuses holds only later changes; the first test reads the
            // initial text from Text instead.
            Get<ToolStripStatusLabel>("lblStatus").TextChanged += (sender, e) => statuses.Add(((ToolStripItem)sender).Text);
        }

        T Get<T>(string field)
        {
            // GetField returns null for a misspelt name, which ends in a NullReferenceException
            // rather than a clear message.
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Call(string method, params object[] args)
        {
            // Exceptions thrown by the handler reach the test wrapped in
            // TargetInvocationException.
            typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        void CellClick(string grid, int row)
        {
            // The sender is null and the column is 0. A row of -1 stands for a header click.
            Call(grid + "_CellClick", null, new DataGridViewCellEventArgs(0, row));
        }

        void ManualTab()
        {
            // The manual grid is filled only by its own update button, so every manual test starts
            // here.
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Click("btnManUpdate");
        }

        /// <summary>
        /// Keeps the window's messages flowing, as the grab threads Invoke it, until the condition
        /// holds.
        /// </summary>
        void WaitFor(Func<bool> condition)
        {
            // One deadline covers the whole wait, whether the network or the grab threads are
            // slow.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "Timed out");
                // Runs the calls that the grab threads Invoke on the window. Without it a thread
                // blocked in Invoke would never finish, and the wait would time out.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void Run(string button, string thread)
        {
            Click(button);
            // The field is read on each check, so the thread that the click stores is the one
            // waited on.
            WaitFor(() => !Get<Thread>(thread).IsAlive);
        }

        string[] Rows(string grid)
        {
            // Joins each row's cell values with "|", e.g. "artist|album" when tracks are grouped
            // by album. A null value joins as empty text.
            return Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        IITTrack Track(string name)
        {
            // iTunes collections run from 1 to Count. The first track with that name wins, and
            // null means no match.
            IITTrackCollection tracks = Get<iTunesApp>("iTunes").LibraryPlaylist.Tracks;
            for (int i = 1; i <= tracks.Count; i++)
                if (tracks[i].Name == name) return tracks[i];
            return null;
        }

        string Lyrics(string name)
        {
            return ((IITFileOrCDTrack)Track(name)).Lyrics;
        }

        string[] Failed()
        {
            return Get<List<IITTrack>>("failedGrabList").Select(t => t.Name).ToArray();
        }

        int Searches(string album)
        {
            // Uri.EscapeDataString turns spaces into %20, so callers pass the album already
            // escaped, e.g. "Paper%20Lanterns". The count covers only Amazon searches whose
            // keywords start with the library's first artist.
            lock (stubs.Requests) return stubs.Requests.Count(r => r != null && r.Contains("/onca/xml?") && r.Contains("Keywords=Marla%20Quint%20" + album));
        }

        static Color ColorOf(Image image)
        {
            // Copying to a Bitmap makes GetPixel available for any Image. The centre pixel stands
            // for a cover of one flat colour.
            using (Bitmap bitmap = new Bitmap(image))
                return bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2);
        }

        static Color ColorOf(string path)
        {
            // Loading from a memory copy keeps the file unlocked, so check.img can be written
            // again by the next ArtColor.
            using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                return ColorOf(image);
        }

        static Color Cover(string name)
        {
            // Expected covers are kept as files named after the album in lower case with hyphens,
            // e.g. "paper-lanterns".
            return ColorOf(Path.Combine(WebStubs.StubsPath, "covers", name + ".jpg"));
        }

        /// <summary>
        /// The colour of a track's only image.
        /// </summary>
        Color ArtColor(string name)
        {
            IITTrack track = Track(name);
            // Exactly one image is required, so a grab that adds a second image fails here.
            Assert.Equal(1, track.Artwork.Count);
            // Overwrites check.img in the test folder on each call.
            track.Artwork[1].SaveArtworkToFile("check.img");
            return ColorOf("check.img");
        }

        /// <summary>
        /// Colours differ by little after a JPEG is saved again.
        /// </summary>
        static void AssertColor(Color expected, Color actual)
        {
            // The sum of the channel differences must stay under 24. For example, (200,10,10)
            // against (190,15,12) gives 10+5+2 = 17, which passes.
            Assert.True(Math.Abs(expected.R - actual.R) + Math.Abs(expected.G - actual.G) + Math.Abs(expected.B - actual.B) < 24, expected + " is not " + actual);
        }

        /// <summary>
        /// Clicks shown art, and gives the colour of the image dialog that opens, then closes it.
        /// </summary>
        Color ShownInDialog(string artClick)
        {
            // The dialog is the form's own field, so the test can watch it while the click handler
            // runs.
            Form dialog = Get<Form>("imageDialog");
            Color shown = Color.Empty;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                // Call returns only after the handler does. A timer started beforehand ticks in
                // whatever message loop runs meanwhile, so it can sample and close a dialog shown
                // during the click.
                timer.Tick += (sender, e) =>
                {
                    // Ticks before the dialog is visible do nothing. If it never shows,
                    // Color.Empty is returned.
                    if (!dialog.Visible) return;
                    shown = ColorOf(((PictureBox)dialog.Controls[0]).Image);
                    dialog.Close();
                };
                timer.Start();
                Call(artClick, null, EventArgs.Empty);
            }
            return shown;
        }

        [Fact]
        public void StartOpensMainWindowAndCloseStopsRunningGrab()
        {
            Open(Library);
            Assert.Equal("Status: Waiting...", Get<ToolStripStatusLabel>("lblStatus").Text);
            Assert.Equal(new[] { "Auto Grabber", "Manual Grab", "Help" }, Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(new Size(632, 48), Get<PictureBox>("pictureBox1").Image.Size);
            Assert.Contains("Started iGrabber", File.ReadAllText(@".\errorlog.log"));

            // Listing first gives the grab tracks to work on, so the thread is still running when
            // the form closes.
            Click("btnUpdate");
            Click("btnGrab");
            Thread grab = Get<Thread>("grabThread");
            form.Close();
            // Closing the form must let the grab thread end within five seconds.
            Assert.True(grab.Join(5000));
            Assert.Contains("Closing iGrabber.", File.ReadAllText(@".\errorlog.log"));
        }

        [Fact]
        public void UpdateListsAlbumsTracksOrTracksWithoutArt()
        {
            Open(Library);
            Click("btnUpdate");
            // By default there is one row per album of the selected tracks, in library order.
            Assert.Equal(new[] { "Marla Quint|Paper Lanterns", "Marla Quint|Attic Demos", "Marla Quint|Glass Orchard" }, Rows("grdTrackList"));

            Get<RadioButton>("rdbShowAll").Checked = true;
            Click("btnUpdate");
            // Show All lists each of the five selected tracks as artist, name and album.
            Assert.Equal(5, Rows("grdTrackList").Length);
            Assert.Equal("Marla Quint|Salt and Cedar|Paper Lanterns", Rows("grdTrackList")[1]);

            // The whole library, less the track with art and the track with no album.
            Get<CheckBox>("chkNoArt").Checked = true;
            Click("btnUpdate");
            Assert.Equal(new[] { "Tin Roof", "Salt and Cedar", "Dust Jacket", "Rehearsal Hum", "Kettle Song" }, Rows("grdTrackList").Select(r => r.Split('|')[1]));
        }

        [Fact]
        public void NothingSelectedListsNothingOnEitherTab()
        {
            // Removing every selected attribute makes SelectedTracks null.
            Open(Library.Replace(" selected='true'", ""));
            Click("btnUpdate");
            Assert.Empty(Rows("grdTrackList"));
            ManualTab();
            Assert.Empty(Rows("grdManualList"));
        }

        [Fact]
        public void RowClickPreviewsTrackAndArtClickOpensDialog()
        {
            Open(Library);
            Get<RadioButton>("rdbShowAll").Checked = true;
            Click("btnUpdate");
            // With Show All, row 4 is Glass Orchard, the only selected track with art.
            CellClick("grdTrackList", 4);
            AssertColor(ColorOf("art.jpg"), ColorOf(Get<PictureBox>("pctAlbumArt").Image));
            AssertColor(ColorOf("art.jpg"), ShownInDialog("pctAlbumArt_Click"));

            CellClick("grdTrackList", 0);
            // A track without art shows a plain white image, and its stored lyrics appear.
            Assert.Equal(Color.White.ToArgb(), ColorOf(Get<PictureBox>("pctAlbumArt").Image).ToArgb());
            Assert.Equal("old words", Get<TextBox>("txtLyrics").Text);

            // A header click, or a click with neither Art nor Lyrics ticked, shows nothing.
            CellClick("grdTrackList", -1);
            Get<CheckBox>("chkArt").Checked = false;
            CellClick("grdTrackList", 4);
            // Neither of those clicks changed the lyrics box.
            Assert.Equal("old words", Get<TextBox>("txtLyrics").Text);

            ManualTab();
            CellClick("grdManualList", 4);
            AssertColor(ColorOf("art.jpg"), ColorOf(Get<PictureBox>("pctManArt").Image));
            // The manual tab shows the art, but the lyrics box stays empty for the same track.
            Assert.Equal("", Get<TextBox>("txtManLyrics").Text);
        }

        [Fact]
        public void GrabArtWritesCoversReusingTheAlbumsDownloadAndListsFailedAlbumOnce()
        {
            // After the track with art, a track of an album that another track has art of, and one
            // of an album whose cover the image server lacks.
            Open(Library.Replace("</library>", @"<track artist='Marla Quint' name='Quarry Lights' album='Northbound Static' selected='true'><artwork file='art.jpg' /></track>
  <track artist='Marla Quint' name='Copper Wire' album='Northbound Static' selected='true' />
  <track artist='Marla Quint' name='Hay Bale' album='Hayloft Sessions' selected='true' />
</library>"));
            Click("btnUpdate");
            Run("btnGrab", "grabThread");

            AssertColor(Cover("paper-lanterns"), ArtColor("Tin Roof"));
            AssertColor(Cover("paper-lanterns"), ArtColor("Salt and Cedar"));
            // Two tracks of Paper Lanterns yet one search: the album's download is reused.
            Assert.Equal(1, Searches("Paper%20Lanterns"));
            Assert.Equal(0, Track("Dust Jacket").Artwork.Count);
            Assert.Equal(0, Track("Rehearsal Hum").Artwork.Count);
            Assert.Equal(1, Searches("Attic%20Demos"));
            AssertColor(Cover("northbound-static"), ArtColor("Copper Wire"));
            Assert.Equal(0, Track("Hay Bale").Artwork.Count);
            // Each album that fails is listed once, by its first track. So Dust Jacket is listed,
            // but Rehearsal Hum is not.
            Assert.Equal(new[] { "Dust Jacket", "Hay Bale" }, Failed());
            // Overwrite is off: the track with art is not searched.
            AssertColor(ColorOf("art.jpg"), ArtColor("Glass Orchard"));
            Assert.Equal(0, Searches("Glass%20Orchard"));

            Assert.Contains("Status: Grabbing \"Marla Quint - Salt and Cedar\"", statuses);
            // The run ends back at Waiting, with the button reset and the progress at zero.
            Assert.Equal("Status: Waiting...", statuses.Last());
            Assert.Equal("Grab!", Get<Button>("btnGrab").Text);
            Assert.Equal(0, Get<ToolStripProgressBar>("barProgress").Value);
        }

        [Fact]
        public void GrabLyricsStoresFoundLyricsAndListsNotFound()
        {
            Open(Library);
            Get<CheckBox>("chkArt").Checked = false;
            Get<CheckBox>("chkLyrics").Checked = true;
            Click("btnUpdate");
            Run("btnGrab", "grabThread");

            Assert.Equal("Salt on the railing\ncedar in the stove\nthe ferry comes at seven", Lyrics("Salt and Cedar"));
            // The box keeps the last track grabbed, with its line breaks turned into "\r\n".
            Assert.Equal("Glass orchard glowing\r\nevery branch a bell\r\nwalk softly through", Get<TextBox>("txtLyrics").Text);
            // Overwrite is off, so the track's own lyrics stay.
            Assert.Equal("old words", Lyrics("Tin Roof"));
            Assert.Null(Lyrics("Rehearsal Hum"));
            // Only the track whose lyrics the server lacks is listed as failed.
            Assert.Equal(new[] { "Rehearsal Hum" }, Failed());
            Assert.Equal(0, Track("Salt and Cedar").Artwork.Count);
        }

        [Fact]
        public void OverwriteReplacesArtAndLyrics()
        {
            Open(Library);
            Get<CheckBox>("chkLyrics").Checked = true;
            Get<CheckBox>("chkOverwriteArt").Checked = true;
            Get<CheckBox>("chkOverwriteLyrics").Checked = true;
            Click("btnUpdate");
            Run("btnGrab", "grabThread");

            AssertColor(Cover("glass-orchard"), ArtColor("Glass Orchard"));
            Assert.Equal(TinRoofLyrics, Lyrics("Tin Roof"));
        }

        [Fact]
        public void UnreachableServicesAreLoggedAndTheTrackFails()
        {
            Open(Library);
            Get<CheckBox>("chkLyrics").Checked = true;
            Click("btnUpdate");
            // The server is stopped while the grab runs, and the finally block starts it again so
            // later tests of the class still have it.
            stubs.Dispose();
            try
            {
                Run("btnGrab", "grabThread");
            }
            finally
            {
                stubs.Start();
            }

            Assert.Contains("Status: Request timed out", statuses);
            string log = File.ReadAllText(@".\errorlog.log");
            Assert.Contains("Web exception caught.", log);
            Assert.Contains("Amazon search failed for \"Marla Quint Paper Lanterns\"", log);
            // Tin Roof fails on lyrics and Dust Jacket on art, while its album's other track is
            // not listed again.
            Assert.Equal(new[] { "Tin Roof", "Dust Jacket" }, Failed());
            Assert.Equal("old words", Lyrics("Tin Roof"));
        }

        [Fact]
        public void PauseHoldsTheRunBetweenTracksUntilResume()
        {
            Open(Library);
            Get<RadioButton>("rdbShowAll").Checked = true;
            Click("btnUpdate");
            Click("btnGrab");
            // A second click while the thread runs pauses it.
            Click("btnGrab");
            Assert.Equal("Resume", Get<Button>("btnGrab").Text);
            WaitFor(() => statuses.Contains("Status: PAUSED"));
            int done = Get<ToolStripProgressBar>("barProgress").Value;
            // For 1.5 seconds the progress must not move and the thread must stay alive.
            DateTime end = DateTime.Now.AddSeconds(1.5);
            WaitFor(() => DateTime.Now > end);
            Assert.Equal(done, Get<ToolStripProgressBar>("barProgress").Value);
            Assert.True(Get<Thread>("grabThread").IsAlive);

            Click("btnGrab");
            Assert.Equal("Pause", Get<Button>("btnGrab").Text);
            WaitFor(() => !Get<Thread>("grabThread").IsAlive);
            AssertColor(Cover("paper-lanterns"), ArtColor("Salt and Cedar"));
            Assert.Equal("Grab!", Get<Button>("btnGrab").Text);
        }

        [Fact]
        public void ManualUpdateListsSelectedOrFailedTracksAndSelectsTheFirst()
        {
            Open(Library);
            Get<CheckBox>("chkArt").Checked = false;
            Get<CheckBox>("chkLyrics").Checked = true;
            Click("btnUpdate");
            Run("btnGrab", "grabThread");

            ManualTab();
            // Update on the manual tab lists the five selected tracks and selects row 0.
            Assert.Equal(5, Rows("grdManualList").Length);
            Assert.True(Get<DataGridView>("grdManualList").Rows[0].Selected);
            Assert.Equal("Selected: \"Marla Quint - Tin Roof\"", Get<ToolStripStatusLabel>("lblStatus").Text);

            Get<RadioButton>("rdbFailed").Checked = true;
            Click("btnManUpdate");
            // With Failed chosen, only the track that the last grab failed on is listed.
            Assert.Equal(new[] { "Marla Quint|Rehearsal Hum|Attic Demos" }, Rows("grdManualList"));
            Assert.Equal("Selected: \"Marla Quint - Rehearsal Hum\"", Get<ToolStripStatusLabel>("lblStatus").Text);
        }

        [Fact]
        public void ManualArtSearchListsResultsAndShowsTheChosenCover()
        {
            Open(Library);
            ManualTab();
            Run("btnManGrab", "manualGrabThread");
            // Without a custom request, the search keywords come from the selected row's artist
            // and album.
            Assert.Equal("Marla Quint Paper Lanterns", Get<TextBox>("txtArtCustom").Text);
            Assert.Equal(new[] { "#1 - Paper Lanterns", "#2 - Paper Lanterns (Deluxe Edition)" }, Get<ListBox>("lstResults").Items.Cast<string>());
            AssertColor(Cover("paper-lanterns"), ColorOf(Get<PictureBox>("pctManArt").Image));
            Get<ListBox>("lstResults").SelectedIndex = 1;
            AssertColor(Cover("paper-lanterns-deluxe"), ShownInDialog("pctManArt_Click"));
            // .NET's ListBox reports this when a new search clears the list.
            Get<ListBox>("lstResults").SelectedIndex = -1;

            Get<CheckBox>("chkManRequest").Checked = true;
            Get<TextBox>("txtArtCustom").Text = "kitchen";
            Run("btnManGrab", "manualGrabThread");
            Assert.Equal(new[] { "#1 - Kitchen Radio" }, Get<ListBox>("lstResults").Items.Cast<string>());

            Get<TextBox>("txtArtCustom").Text = "no such record";
            Run("btnManGrab", "manualGrabThread");
            Assert.Contains("Status: No results found!", statuses);
            Assert.Empty(Get<ListBox>("lstResults").Items);
            Assert.Equal(Color.White.ToArgb(), ColorOf(Get<PictureBox>("pctManArt").Image).ToArgb());

            Get<CheckBox>("chkManURL").Checked = true;
            // The image address is built on AmazonUrl's host, so the same server serves the cover.
            Get<TextBox>("txtArtCustom").Text = new Uri(new Uri(ConfigurationManager.AppSettings["AmazonUrl"]), "/images/northbound-static.jpg").ToString();
            Run("btnManGrab", "manualGrabThread");
            AssertColor(Cover("northbound-static"), ColorOf(Get<PictureBox>("pctManArt").Image));
        }

        [Fact]
        public void ManualLyricsSearchShowsLyricsOfTheRowOrTheBoxes()
        {
            Open(Library);
            ManualTab();
            Get<CheckBox>("chkManArt").Checked = false;
            Get<CheckBox>("chkManLyrics").Checked = true;
            Run("btnManGrab", "manualGrabThread");
            Assert.Equal("Marla Quint", Get<TextBox>("txtLyricsArtist").Text);
            Assert.Equal("Tin Roof", Get<TextBox>("txtLyricsSong").Text);
            Assert.Equal(TinRoofLyrics.Replace("\n", "\r\n"), Get<TextBox>("txtManLyrics").Text);
            Click("btnAddLyrics");
            Assert.Equal(TinRoofLyrics, Lyrics("Tin Roof"));

            Get<CheckBox>("chkManRequest").Checked = true;
            // The casing differs from the library's, and the lyrics are still expected to be
            // found.
            Get<TextBox>("txtLyricsArtist").Text = "the fennel brothers";
            Get<TextBox>("txtLyricsSong").Text = "KETTLE SONG";
            Run("btnManGrab", "manualGrabThread");
            Assert.Equal("Kettle on the ring\r\nwhistle for the morning\r\nbrother pour the tea", Get<TextBox>("txtManLyrics").Text);
        }

        [Fact]
        public void AddImageAndAddLyricsWriteToTracks()
        {
            Open(Library);
            ManualTab();
            // Row 0 is already selected by the manual update, so this adds row 4 and the art goes
            // to both tracks.
            Get<DataGridView>("grdManualList").Rows[4].Selected = true;
            Run("btnManGrab", "manualGrabThread");
            Run("btnAddArt", "addArtThread");
            AssertColor(Cover("paper-lanterns"), ArtColor("Tin Roof"));
            AssertColor(Cover("paper-lanterns"), ArtColor("Glass Orchard"));
            Assert.Equal(0, Track("Salt and Cedar").Artwork.Count);

            CellClick("grdManualList", 1);
            Get<TextBox>("txtManLyrics").Text = "line one\r\nline two";
            Click("btnAddLyrics");
            // The "\r\n" typed in the box is stored on the track as "\n".
            Assert.Equal("line one\nline two", Lyrics("Salt and Cedar"));
            Assert.Equal("Status: Added lyrics to \"Marla Quint - Salt and Cedar\"", Get<ToolStripStatusLabel>("lblStatus").Text);
        }
    }
}
