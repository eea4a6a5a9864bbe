/*
 * Loads tracks from iTunes into two grids, finds album art through AmazonSearch and lyrics through
 * lyricWiki, and writes them back onto the tracks. The Auto Grabber tab works in batches:
 * updateGridView fills selectedTrackList, then btnGrab_Click runs grab on a worker thread over
 * that list. Tracks whose art or lyrics are not found go into failedGrabList, which the Manual
 * Grab tab can list for a second try. Worker threads touch controls only through the Invoke
 * helpers. Downloaded images pass through two temp files that replaceArtwork reads when writing
 * art to tracks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net;
using iTunesLib;
using iGrabber.org.lyricwiki;

namespace iGrabber
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// COM iTunes application created in the constructor; every track collection here comes
        /// from it.
        /// </summary>
        iTunesApp iTunes;
        /// <summary>
        /// iTunes collections are 1-based, so the loops over these run from 1 to Count inclusive.
        /// </summary>
        IITTrackCollection playlist, manPlaylist;
        /// <summary>
        /// manSelectedTrackList holds tracks in the same order as the rows of grdManualList, so a
        /// row index also indexes this list. grabAlbumArt and grabTrackLyrics add to
        /// failedGrabList, and updateManualGrid shows it when rdbFailed is checked.
        /// </summary>
        List<IITTrack> selectedTrackList, manSelectedTrackList, failedGrabList;
        /// <summary>
        /// Album names whose search found nothing in the current grab run; later tracks of those
        /// albums skip both the search and the art write.
        /// </summary>
        List<string> failedAlbumList;
        /// <summary>
        /// Each entry from ManualSearchCDs uses [0] as the label shown in lstResults and [1] as the
        /// image URL loaded when that entry is selected.
        /// </summary>
        List<string[]> results;
        /// <summary>
        /// Slots are [0] artist, [1] track name, [2] album, and [3] the grid row index as a string,
        /// which btnAddLyrics_Click parses back to an int.
        /// </summary>
        string[] manSelectedTrack;
        frmDialog imageDialog;
        Thread grabThread, manualGrabThread, addArtThread;
        /// <summary>
        /// Each tab reuses one file, overwritten on every download; replaceArtwork and the zoom
        /// dialog both read whatever it holds last.
        /// </summary>
        string tempArtPath = Environment.CurrentDirectory + @"\temp.jpg", tempManArtPath = Environment.CurrentDirectory + @"\temp2.jpg";
        LyricWiki lyricWiki;
        /// <summary>
        /// noImage and noManImage decide whether clicking a picture opens the zoom dialog.
        /// pauseGrab is set by the UI thread and polled by the grab worker. The other flags mirror
        /// checkboxes so the worker reads plain fields instead of controls.
        /// </summary>
        bool noImage, noManImage, pauseGrab, grabArt, grabLyrics, overwriteAlbum, overwriteLyrics;

        public frmMain()
        {
            InitializeComponent();
            iTunes = new iTunesAppClass();
            selectedTrackList = new List<IITTrack>();
            manSelectedTrackList = new List<IITTrack>();
            failedGrabList = new List<IITTrack>();
            failedAlbumList = new List<string>();
            manSelectedTrack = new string[4];
            imageDialog = new frmDialog();
            lyricWiki = new LyricWiki();
            // These starting values match the designer defaults: chkArt checked, chkLyrics and
            // both overwrite boxes unchecked.
            noImage = true;
            noManImage = true;
            pauseGrab = false;
            grabArt = true;
            grabLyrics = false;
            overwriteAlbum = false;
            overwriteLyrics = false;
            lblStatus.Text = "Status: Waiting...";
            Program.WriteLog("Started iGrabber");
        }

        /// <summary>
        /// Updates the grid view list on the "Auto Grabber" tab.
        /// </summary>
        void updateGridView()
        {
            // Used only to find repeat album names in grouped mode.
            List<string> albumList = new List<string>();
            // With chkNoArt the whole library is scanned and only tracks with no artwork are kept;
            // otherwise only the tracks currently selected in iTunes are used.
            if (chkNoArt.Checked) playlist = iTunes.LibraryPlaylist.Tracks;
            else playlist = iTunes.SelectedTracks;
            selectedTrackList.Clear();
            grdTrackList.Rows.Clear();

            if (playlist != null)
            {
                barProgress.Value = 0;
                barProgress.Minimum = 0;
                barProgress.Maximum = playlist.Count;
                lblStatus.Text = "Status: Getting selected tracks from iTunes";
                // Repaints the form now, because the loop below runs on the UI thread and would
                // otherwise hide the status text until it finished.
                Update();
                for (int i = 1; i < playlist.Count + 1; i++)
                {
                    if (!chkNoArt.Checked || (chkNoArt.Checked && playlist[i].Artwork.Count == 0))
                    {
                        // In grouped mode every track that has an album still goes into
                        // selectedTrackList, but the grid shows one row per album name. For
                        // example, three tracks of album X give three list entries and one row.
                        if (rdbGroup.Checked)
                        {
                            if (playlist[i].Album != null)
                            {
                                selectedTrackList.Add(playlist[i]);
                                if (!albumList.Contains(playlist[i].Album))
                                {
                                    albumList.Add(playlist[i].Album);
                                    grdTrackList.Rows.Add(playlist[i].Artist, playlist[i].Album);
                                }
                            }
                        }
                        else
                        {
                            // In show-all mode there is one row per track. In both modes a track
                            // with a null album is left out.
                            if (playlist[i].Album != null)
                            {
                                selectedTrackList.Add(playlist[i]);
                                albumList.Add(playlist[i].Name);
                                grdTrackList.Rows.Add(playlist[i].Artist, playlist[i].Name, playlist[i].Album);
                            }
                        }
                    }
                    // Steps once per scanned track, including skipped ones, so the bar reaches
                    // Maximum = playlist.Count.
                    barProgress.PerformStep();
                }
                lblStatus.Text = "Status: Waiting...";
                barProgress.Value = 0;
            }
        }

        /// <summary>
        /// Updates the grid view on the "Manual Grab" tab.
        /// </summary>
        void updateManualGrid()
        {
            // Rows are added in the same order as manSelectedTrackList so that a row index maps
            // straight to its track.
            manSelectedTrackList.Clear();
            grdManualList.Rows.Clear();

            int i;

            if (rdbSelected.Checked)
            {
                manPlaylist = iTunes.SelectedTracks;
                if (manPlaylist != null)
                {
                    for (i = 1; i < manPlaylist.Count + 1; i++)
                    {
                        manSelectedTrackList.Add(manPlaylist[i]);
                        grdManualList.Rows.Add(manPlaylist[i].Artist, manPlaylist[i].Name, manPlaylist[i].Album);
                    }
                }
            }
            else
            {
                for (i = 0; i < failedGrabList.Count; i++)
                {
                    manSelectedTrackList.Add(failedGrabList[i]);
                    grdManualList.Rows.Add(failedGrabList[i].Artist, failedGrabList[i].Name, failedGrabList[i].Album);
                }
            }

            // Preselects the first row and copies its values, so a manual grab has a target even
            // before any row is clicked.
            if (grdManualList.Rows.Count > 0)
            {
                grdManualList.Rows[0].Selected = true;
                manSelectedTrack[0] = grdManualList[0, 0].Value.ToString();
                manSelectedTrack[1] = grdManualList[1, 0].Value.ToString();
                manSelectedTrack[2] = grdManualList[2, 0].Value.ToString();
                manSelectedTrack[3] = grdManualList.SelectedRows[0].Index.ToString();

                lblStatus.Text = "Selected: \"" + manSelectedTrack[0] + " - " + manSelectedTrack[1] + "\"";
            }
        }

        /// <summary>
        /// Displays the album art of the passed track on the "Auto Grabber" tab.
        /// </summary>
        /// <param name="track">The selected track to show the art from.</param>
        void showAlbumArt(IITTrack track)
        {
            // Writes the first artwork (index 1) to tempArtPath and loads it from there;
            // pctAlbumArt_Click later opens the same file.
            if (track.Artwork != null && track.Artwork[1] != null)
            {
                track.Artwork[1].SaveArtworkToFile(tempArtPath);
                pctAlbumArt.Load(tempArtPath);
                noImage = false;
            }
            else
            {
                pctAlbumArt.Image = Properties.Resources.noimage;
                noImage = true;
            }
        }

        void showLyrics(IITTrack track)
        {
            // Lyrics exist only on IITFileOrCDTrack, so the track is cast before they are read.
            IITFileOrCDTrack fileTrack = (IITFileOrCDTrack)track;

            if (fileTrack.Lyrics != null)
                txtLyrics.Text = fileTrack.Lyrics;
            else
                txtLyrics.Text = "";
        }

        /// <summary>
        /// Displays the album art of the passed track on the "Manual Grab" tab.
        /// </summary>
        /// <param name="track">The selected track to show the art from.</param>
        void showManualAlbumArt(IITTrack track)
        {
            // Same as showAlbumArt but uses the Manual Grab temp file and picture box.
            if (track.Artwork != null && track.Artwork[1] != null)
            {
                track.Artwork[1].SaveArtworkToFile(tempManArtPath);
                pctManArt.Load(tempManArtPath);
                noManImage = false;
            }
            else
            {
                pctManArt.Image = Properties.Resources.noimage;
                noManImage = true;
            }
        }

        void showManualLyrics(IITTrack track)
        {
            IITFileOrCDTrack fileTrack = (IITFileOrCDTrack)track;

            if (fileTrack.Lyrics != null)
                txtManLyrics.Text = fileTrack.Lyrics;
            else
                txtManLyrics.Text = "";
        }

        /// <summary>
        /// Runs on grabThread and walks selectedTrackList once, updating the UI only through the
        /// Invoke helpers.
        /// </summary>
        void grab()
        {
            string previousTrackAlbum = "";

            failedAlbumList.Clear();

            for (int i = 0; i < selectedTrackList.Count; i++)
            {
                // Checked only between tracks, so the current track always finishes before the
                // pause takes effect. The loop spins until the UI thread clears pauseGrab.
                if (pauseGrab)
                {
                    ChangeStatusText("Status: PAUSED");
                    while (pauseGrab)
                    {
                    }
                }
                ChangeStatusText("Status: Grabbing \"" + selectedTrackList[i].Artist + " - " + selectedTrackList[i].Name + "\"");

                // Grab art
                if (grabArt)
                {
                    // Art is fetched only for tracks that have none, unless overwriting is on.
                    if (selectedTrackList[i].Artwork.Count == 0 || overwriteAlbum)
                    {
                        grabAlbumArt(selectedTrackList[i], previousTrackAlbum);
                        // Only the last track whose art was fetched is recorded, as tempArtPath
                        // holds its album's download. For albums A, A, B, A, the second track
                        // copies tempArtPath while the fourth searches again.
                        previousTrackAlbum = selectedTrackList[i].Album;
                    }
                }
                if (grabLyrics)
                {
                    // Likewise, lyrics are fetched only when the track has none or overwriteLyrics
                    // is set.
                    if (((IITFileOrCDTrack)selectedTrackList[i]).Lyrics == null || overwriteLyrics)
                    {
                        grabTrackLyrics(selectedTrackList[i]);
                    }
                }


                // Adds one per track; Maximum was set to selectedTrackList.Count by btnGrab_Click.
                SetProgress(1);
            }
            SetProgress(0);
            ChangeStatusText("Status: Waiting...");
            // Restores the button text so the next click starts a new thread instead of toggling
            // pause.
            ChangeControlText(btnGrab, "Grab!");
        }

        void grabAlbumArt(IITTrack track, string previousTrackAlbum)
        {
            string request;
            string albumArtURL = "";

            // The search text is the artist and album separated by a space, e.g. "Artist Album".
            request = track.Artist + " ";
            request += track.Album;

            // When the album matches the last fetched track's and was found, the file still holding
            // its download is written without a new search.
            if (track.Album.Equals(previousTrackAlbum) && !failedAlbumList.Contains(track.Album))
            {
                // Reuse the art already fetched for the previous track of the same album
                replaceArtwork(track, tempArtPath);
            }
            else if (!failedAlbumList.Contains(track.Album))
            {
                // Downloads art by searching Amazon webservices for the current track
                albumArtURL = AmazonSearch.SearchCDs(request);
                // This runs on the UI thread. On success it shows the image and overwrites
                // tempArtPath, which replaceArtwork reads next. A failed download counts as no
                // result.
                if (!LoadSaveArt(pctAlbumArt, albumArtURL, tempArtPath))
                    albumArtURL = "";

                // On a miss the album is recorded so the rest of its tracks in this run skip the
                // search.
                if (albumArtURL.Equals(""))
                {
                    noImage = true;
                    failedGrabList.Add(track);
                    failedAlbumList.Add(track.Album);
                }
                else
                {
                    noImage = false;
                    replaceArtwork(track, tempArtPath);
                }
            }
            // Waits one second after every track that reaches this method, including reused and
            // skipped albums.
            Thread.Sleep(1000);
        }

        void grabTrackLyrics(IITTrack track)
        {
            try
            {
                LyricsResult lyricsResult = lyricWiki.getSong(track.Artist, track.Name);

                // The literal "Not found" marks a miss. The track is added to failedGrabList only
                // if it is not already listed.
                if (lyricsResult.lyrics.Equals("Not found"))
                {
                    if (!failedGrabList.Contains(track))
                        failedGrabList.Add(track);
                }
                else
                {
                    // A failed write to iTunes is logged, and the loop moves on to the next track.
                    try
                    {
                        ((IITFileOrCDTrack)track).Lyrics = lyricsResult.lyrics;
                        ChangeControlText(txtLyrics, lyricsResult.lyrics);
                    }
                    catch (Exception ex)
                    {
                        Program.WriteLog("Adding lyrics failed for \"" + track.Artist + " - " + track.Name + "\"");
                        Program.WriteLog(ex.Message);
                    }
                }
            }
            catch (WebException ex)
            {
                ChangeStatusText("Status: Request timed out");
                Program.WriteLog("Web exception caught.");
                Program.WriteLog(ex.Message);
            }
            Thread.Sleep(100);
        }

        /// <summary>
        /// Runs on manualGrabThread. btnManGrab_Click sets the bar Maximum to 2, so the art step
        /// adds 1 and SetProgress(2) jumps to the end before the bar is reset.
        /// </summary>
        void manualGrab()
        {
            if (chkManArt.Checked)
            {
                ChangeStatusText("Status: Getting art...");
                manualGrabArt();
                SetProgress(1);
            }
            if (chkManLyrics.Checked)
            {
                ChangeStatusText("Status: Getting lyrics...");
                manualGrabLyrics(); 
            }
            SetProgress(2);
            // Re-enables the button that btnManGrab_Click disabled, allowing another manual grab.
            SetControlEnabled(btnManGrab, true);
            ChangeStatusText("Status: Waiting...");
            SetProgress(0);
        }

        /// <summary>
        /// Chooses the source of the art. A custom URL is loaded straight into pctManArt and saved
        /// to tempManArtPath. Otherwise the search uses the typed request or the selected row's
        /// artist and album, and the hits are listed.
        /// </summary>
        void manualGrabArt()
        {
            string request = "";
            ClearListItems(lstResults);

            if (chkManURL.Checked)
            {
                LoadSaveArt(pctManArt, txtArtCustom.Text, tempManArtPath);
                noManImage = false;
            }
            else
            {
                if (chkManRequest.Checked)
                {
                    request = txtArtCustom.Text;
                }
                else
                {
                    request = manSelectedTrack[0] + " " + manSelectedTrack[2];
                }
                // Writes the request actually used back into the box, so it can be edited and
                // rerun with "Use custom request".
                ChangeControlText(txtArtCustom, request);
                results = AmazonSearch.ManualSearchCDs(request);

                if (results != null && results.Count > 0)
                {
                    for (int i = 0; i < results.Count; i++)
                        AddListItem(lstResults, "#" + (i + 1) + " - " + results[i][0]);
                    // Selecting entry 0 raises lstResults_SelectedIndexChanged on the UI thread,
                    // which loads that hit's image.
                    SetSelectedItem(lstResults, 0);
                }
                else
                {
                    noManImage = true;
                    pctManArt.Image = Properties.Resources.noimage;
                    ChangeStatusText("Status: No results found!");
                }
            }
        }

        /// <summary>
        /// The result is only shown in txtManLyrics; it reaches the track only when
        /// btnAddLyrics_Click runs.
        /// </summary>
        void manualGrabLyrics()
        {
            try
            {
                LyricsResult lyricsResult;
                if (chkManRequest.Checked)
                {
                    lyricsResult = lyricWiki.getSong(txtLyricsArtist.Text, txtLyricsSong.Text);
                }
                else
                {
                    // Fills the artist and song boxes with the values searched, so they can be
                    // edited for a custom retry.
                    ChangeControlText(txtLyricsArtist, manSelectedTrack[0]);
                    ChangeControlText(txtLyricsSong, manSelectedTrack[1]);
                    lyricsResult = lyricWiki.getSong(manSelectedTrack[0], manSelectedTrack[1]);
                }
                ChangeControlText(txtManLyrics, lyricsResult.lyrics);
            }
            catch (WebException ex)
            {
                ChangeStatusText("Status: Request timed out");
                Program.WriteLog("Web exception caught.");
                Program.WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Writes the single image in tempManArtPath to every selected row's track, mapping each
        /// row to its track by row index.
        /// </summary>
        void addArtwork()
        {
            for (int i = 0; i < grdManualList.SelectedRows.Count; i++)
            {
                SetProgress(1);
                replaceArtwork(manSelectedTrackList[grdManualList.SelectedRows[i].Index], tempManArtPath);
            }
            SetProgress(0);
            ChangeStatusText("Status: Waiting...");
        }

        void replaceArtwork(IITTrack track, string artPath)
        {
            try
            {
                // Artwork is 1-based and shrinks as items are deleted, so deletion counts down.
                // For example, a count of 3 deletes indices 3, 2, then 1, and each index stays
                // valid.
                for (int j = track.Artwork.Count; j > 0; j--)
                {
                    track.Artwork[j].Delete();
                }
                track.AddArtworkFromFile(artPath);
            }
            catch (Exception ex)
            {
                Program.WriteLog("Adding art failed for \"" + track.Artist + " - " + track.Name + "\"");
                Program.WriteLog(ex.Message);
            }
        }

        #region Thread-safe form controls
        /// <summary>
        /// TextBox controls need "\r\n" to show a line break, so bare "\n" in fetched lyrics is
        /// converted before display.
        /// </summary>
        string ReplaceLineBreaks(string text)
        {
            return text.Replace("\n", "\r\n");
        }

        /// <summary>
        /// Undoes ReplaceLineBreaks before lyrics typed in the box are stored on a track.
        /// </summary>
        string ReverseReplaceLineBreaks(string text)
        {
            return text.Replace("\r\n", "\n");
        }

        /// <summary>
        /// Each helper below re-calls itself through Invoke when used from a worker thread. Invoke
        /// blocks that worker until the UI thread has run it. LoadSaveArt returns true once the
        /// image is saved to path.
        /// </summary>
        delegate bool LoadSaveArtCallback(PictureBox pictureBox, string URL, string path);
        bool LoadSaveArt(PictureBox pictureBox, string URL, string path)
        {
            if (pictureBox.InvokeRequired)
            {
                LoadSaveArtCallback d = new LoadSaveArtCallback(LoadSaveArt);
                return (bool)Invoke(d, new object[] { pictureBox, URL, path });
            }
            else
            {
                // An empty URL shows the placeholder and returns false. Only WebException is
                // caught; other load or save errors reach the caller.
                if (URL.Equals(""))
                {
                    pictureBox.Image = Properties.Resources.noimage;
                }
                else
                {
                    try
                    {
                        pictureBox.Load(URL);
                        pictureBox.Image.Save(path);
                        return true;
                    }
                    catch (WebException ex)
                    {
                        Program.WriteLog("Web exception caught.");
                        Program.WriteLog(ex.Message);
                    }
                }
                return false;
            }
        }

        delegate void SetProgressCallback(int value);
        /// <summary>
        /// 0 resets the bar, a value equal to Maximum jumps to the end, and any other value is
        /// added. For example, with Maximum 2, calls of 1 then 2 give 1 then 2; with Maximum 1, a
        /// call of 1 sets the bar to 1.
        /// </summary>
        void SetProgress(int value)
        {
            // A ToolStripProgressBar is not a Control, so the thread check goes through the
            // ProgressBar it hosts.
            if (barProgress.ProgressBar.InvokeRequired)
            {
                SetProgressCallback d = new SetProgressCallback(SetProgress);
                Invoke(d, new object[] { value });
            }
            else
            {
                if (value == 0) barProgress.Value = 0;
                else if (value == barProgress.Maximum) barProgress.Value = value;
                else barProgress.Value += value;
            }
        }

        delegate void ChangeControlTextCallback(Control control, string text);
        /// <summary>
        /// Every text set through here has its line breaks converted for display.
        /// </summary>
        void ChangeControlText(Control control, string text)
        {
            if (control.InvokeRequired)
            {
                ChangeControlTextCallback d = new ChangeControlTextCallback(ChangeControlText);
                Invoke(d, new object[] { control, text });
            }
            else control.Text = ReplaceLineBreaks(text);
        }

        delegate void ChangeStatusTextCallback(string text);
        void ChangeStatusText(string text)
        {
            // A ToolStripStatusLabel has no InvokeRequired of its own, so its owning strip is
            // checked instead.
            if (lblStatus.Owner.InvokeRequired)
            {
                ChangeStatusTextCallback d = new ChangeStatusTextCallback(ChangeStatusText);
                Invoke(d, new object[] { text });
            }
            else
            {
                lblStatus.Text = text;
                // Forces a repaint so the new status shows right away.
                Update();
            }
        }

        delegate void ClearListItemsCallback(ListBox listBox);
        void ClearListItems(ListBox listBox)
        {
            if (listBox.InvokeRequired)
            {
                ClearListItemsCallback d = new ClearListItemsCallback(ClearListItems);
                Invoke(d, new object[] { listBox });
            }
            else
            {
                listBox.Items.Clear();
            }
        }

        delegate void AddListItemCallback(ListBox listBox, string item);
        void AddListItem(ListBox listBox, string item)
        {
            if (listBox.InvokeRequired)
            {
                AddListItemCallback d = new AddListItemCallback(AddListItem);
                Invoke(d, new object[] { listBox, item });
            }
            else
            {
                listBox.Items.Add(item);
            }
        }

        delegate void SetSelectedItemCallback(ListBox listBox, int index);
        void SetSelectedItem(ListBox listBox, int index)
        {
            if (listBox.InvokeRequired)
            {
                SetSelectedItemCallback d = new SetSelectedItemCallback(SetSelectedItem);
                Invoke(d, new object[] { listBox, index });
            }
            else
            {
                listBox.SelectedIndex = index;
            }
        }

        delegate void SetControlEnabledCallback(Control control, bool enabled);
        void SetControlEnabled(Control control, bool enabled)
        {
            if (control.InvokeRequired)
            {
                SetControlEnabledCallback d = new SetControlEnabledCallback(SetControlEnabled);
                Invoke(d, new object[] { control, enabled });
            }
            else control.Enabled = enabled;
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Updates the Auto Grabber grid.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            updateGridView();
        }

        /// <summary>
        /// The column layout must match the row shape updateGridView adds: artist, track, album
        /// here, and artist, album in grouped mode.
        /// </summary>
        private void rdbShowAll_CheckedChanged(object sender, EventArgs e)
        {
            grdTrackList.Columns.Clear();
            grdTrackList.Columns.Add("Artist", "Artist");
            grdTrackList.Columns.Add("Track", "Track");
            grdTrackList.Columns.Add("Album", "Album");
        }

        private void rdbGroup_CheckedChanged(object sender, EventArgs e)
        {
            grdTrackList.Columns.Clear();
            grdTrackList.Columns.Add("Artist", "Artist");
            grdTrackList.Columns.Add("Album", "Album");
        }

        /// <summary>
        /// Finds the first track in playlist that matches the clicked row and shows its art and
        /// lyrics. Grouped rows match on album (column 1) and artist (column 0); show-all rows
        /// match on track name and artist. Does nothing when art and lyrics grabbing are both
        /// unchecked.
        /// </summary>
        private void grdTrackList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grabArt || grabLyrics)
            {
                // A click on the header row gives -1.
                if (e.RowIndex != -1)
                {
                    if (rdbGroup.Checked)
                    {
                        string selectedItem = grdTrackList[1, e.RowIndex].Value.ToString();
                        for (int i = 1; i < playlist.Count + 1; i++)
                        {
                            if (playlist[i].Album != null && playlist[i].Album.Equals(selectedItem) && playlist[i].Artist == grdTrackList[0, e.RowIndex].Value.ToString())
                            {
                                showAlbumArt(playlist[i]);
                                showLyrics(playlist[i]);
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 1; i < playlist.Count + 1; i++)
                        {
                            if (playlist[i].Name.Equals(grdTrackList[1, e.RowIndex].Value.ToString()) && playlist[i].Artist == grdTrackList[0, e.RowIndex].Value.ToString())
                            {
                                showAlbumArt(playlist[i]);
                                showLyrics(playlist[i]);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the enlarged view from the temp file, but only while a real image, not the
        /// placeholder, is shown.
        /// </summary>
        private void pctAlbumArt_Click(object sender, EventArgs e)
        {
            if (!noImage)
            {
                imageDialog.DisplayArt(tempArtPath);
                imageDialog.ShowDialog();
            }
        }

        /// <summary>
        /// The button text doubles as the state: "Grab!" starts a new worker, "Pause" sets the flag
        /// grab polls, and "Resume" clears it. grab sets the text back to "Grab!" when it finishes.
        /// The bar range comes from selectedTrackList, so Update must run first.
        /// </summary>
        private void btnGrab_Click(object sender, EventArgs e)
        {
            if (btnGrab.Text.Equals("Grab!"))
            {
                barProgress.Minimum = 0;
                barProgress.Maximum = selectedTrackList.Count;
                btnGrab.Text = "Pause";
                lblStatus.Text = "Status: Grabbing...";
                grabThread = new Thread(grab);
                grabThread.Start();
            }
            else if (btnGrab.Text.Equals("Pause"))
            {
                pauseGrab = true;
                btnGrab.Text = "Resume";
            }
            else if (btnGrab.Text.Equals("Resume"))
            {
                pauseGrab = false;
                btnGrab.Text = "Pause";
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.WriteLog("Closing iGrabber.");
            if (grabThread != null)
            {
                // Only the auto-grab thread is stopped on close; manual and add-art threads are
                // not checked here.
                if (grabThread.IsAlive) grabThread.Abort();
            }
        }

        /// <summary>
        /// These handlers copy each checkbox into the field the grab worker reads, so the worker
        /// never reads the controls.
        /// </summary>
        private void chkArt_CheckedChanged(object sender, EventArgs e)
        {
            grabArt = chkArt.Checked;
        }

        private void chkLyrics_CheckedChanged(object sender, EventArgs e)
        {
            grabLyrics = chkLyrics.Checked;
        }

        private void chkOverwriteArt_CheckedChanged(object sender, EventArgs e)
        {
            overwriteAlbum = chkOverwriteArt.Checked;
        }

        private void chkOverwriteLyrics_CheckedChanged(object sender, EventArgs e)
        {
            overwriteLyrics = chkOverwriteLyrics.Checked;
        }
        #endregion

        #region Manual Control Events
        private void btnManUpdate_Click(object sender, EventArgs e)
        {
            updateManualGrid();
        }

        /// <summary>
        /// Two progress steps, art then lyrics. The button stays disabled until manualGrab
        /// re-enables it.
        /// </summary>
        private void btnManGrab_Click(object sender, EventArgs e)
        {
            barProgress.Minimum = 0;
            barProgress.Maximum = 2;
            barProgress.Value = 0;
            btnManGrab.Enabled = false;
            manualGrabThread = new Thread(manualGrab);
            manualGrabThread.Start();
        }

        /// <summary>
        /// Header clicks give -1 and are ignored. The row's values and index are stored for the
        /// manual grab, add-lyrics and add-art actions.
        /// </summary>
        private void grdManualList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            manSelectedTrack[0] = grdManualList[0, e.RowIndex].Value.ToString();
            manSelectedTrack[1] = grdManualList[1, e.RowIndex].Value.ToString();
            manSelectedTrack[2] = grdManualList[2, e.RowIndex].Value.ToString();
            manSelectedTrack[3] = e.RowIndex.ToString();

            lblStatus.Text = "Selected: \"" + manSelectedTrack[0] + " - " + manSelectedTrack[1] + "\"";

            showManualAlbumArt(manSelectedTrackList[e.RowIndex]);
            showManualLyrics(manSelectedTrackList[e.RowIndex]);
        }

        private void grdManualList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click does exactly what a single click does.
            this.grdManualList_CellClick(null, e);
        }

        private void lstResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list for a new search leaves no entry selected, giving -1.
            if (lstResults.SelectedIndex < 0) return;

            try
            {
                // Loads the chosen hit's URL and saves it to tempManArtPath, which btnAddArt_Click
                // then writes to the selected tracks.
                pctManArt.Load(results[lstResults.SelectedIndex][1]);
                noManImage = false;
                pctManArt.Image.Save(tempManArtPath);
            }
            catch (WebException ex)
            {
                Program.WriteLog("Web exception caught.");
                Program.WriteLog(ex.Message);
            }
        }

        private void pctManArt_Click(object sender, EventArgs e)
        {
            if (!noManImage)
            {
                imageDialog.DisplayArt(tempManArtPath);
                imageDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Bar Maximum equals the number of selected rows, and addArtwork adds one per row on its
        /// own thread.
        /// </summary>
        private void btnAddArt_Click(object sender, EventArgs e)
        {
            barProgress.Minimum = 0;
            barProgress.Maximum = grdManualList.SelectedRows.Count;
            barProgress.Value = 0;
            lblStatus.Text = "Status: Adding art to " + grdManualList.SelectedRows.Count + " tracks...";
            addArtThread = new Thread(addArtwork);
            addArtThread.Start();
        }

        /// <summary>
        /// Stores the edited lyrics on the track at the stored row index, converting line breaks
        /// back to "\n"; any failure is logged instead of shown.
        /// </summary>
        private void btnAddLyrics_Click(object sender, EventArgs e)
        {
            try
            {
                ((IITFileOrCDTrack)manSelectedTrackList[int.Parse(manSelectedTrack[3])]).Lyrics = ReverseReplaceLineBreaks(txtManLyrics.Text);
                lblStatus.Text = "Status: Added lyrics to \"" + manSelectedTrack[0] + " - " + manSelectedTrack[1] + "\"";
            }
            catch (Exception ex)
            {
                Program.WriteLog("Adding lyrics failed for \"" + manSelectedTrack[0] + " - " + manSelectedTrack[1] + "\"");
                Program.WriteLog(ex.Message);
            }
        }
        #endregion
    }
}
