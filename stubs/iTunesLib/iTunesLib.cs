// Stand-in for iTunes' COM type library (iTunesLib): only the members that iGrabber calls. The
// library is held in memory, loaded from the XML file that the ITUNES_LIBRARY environment variable
// names, when iTunesAppClass is created.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace iTunesLib
{
    public interface iTunesApp
    {
        /// <summary>
        /// The tracks selected in iTunes, or null when none is.
        /// </summary>
        IITTrackCollection SelectedTracks { get; }
        IITLibraryPlaylist LibraryPlaylist { get; }
    }

    public interface IITTrack
    {
        string Artist { get; }
        string Name { get; }
        string Album { get; }
        IITArtworkCollection Artwork { get; }
        IITArtwork AddArtworkFromFile(string filePath);
    }

    public interface IITFileOrCDTrack : IITTrack
    {
        string Lyrics { get; set; }
    }

    public class iTunesAppClass : iTunesApp
    {
        List<IITTrack> tracks = new List<IITTrack>(), selectedTracks = new List<IITTrack>();

        /// <summary>
        /// Reads each track element: artist, name, album and selected attributes, a lyrics element
        /// and artwork elements whose file attribute names an image beside the library file.
        /// </summary>
        public iTunesAppClass()
        {
            string libraryPath = Path.GetFullPath(Environment.GetEnvironmentVariable("ITUNES_LIBRARY"));
            XmlDocument library = new XmlDocument();
            library.Load(libraryPath);

            foreach (XmlElement element in library.GetElementsByTagName("track"))
            {
                FileTrack track = new FileTrack();
                track.Artist = element.GetAttribute("artist");
                track.Name = element.GetAttribute("name");
                track.Album = element.HasAttribute("album") ? element.GetAttribute("album") : null;
                track.Lyrics = element["lyrics"] != null ? element["lyrics"].InnerText : null;
                foreach (XmlElement artwork in element.GetElementsByTagName("artwork"))
                    track.AddArtworkFromFile(Path.Combine(Path.GetDirectoryName(libraryPath), artwork.GetAttribute("file")));

                tracks.Add(track);
                if (element.GetAttribute("selected") == "true") selectedTracks.Add(track);
            }
        }

        public IITTrackCollection SelectedTracks
        {
            get { return selectedTracks.Count > 0 ? new IITTrackCollection(selectedTracks) : null; }
        }

        public IITLibraryPlaylist LibraryPlaylist
        {
            get { return new IITLibraryPlaylist(new IITTrackCollection(tracks)); }
        }
    }

    public class IITLibraryPlaylist
    {
        public IITLibraryPlaylist(IITTrackCollection tracks)
        {
            Tracks = tracks;
        }

        public IITTrackCollection Tracks { get; private set; }
    }

    /// <summary>
    /// Indexed from 1 to Count, as iTunes' collections are.
    /// </summary>
    public class IITTrackCollection
    {
        List<IITTrack> tracks;

        public IITTrackCollection(List<IITTrack> tracks)
        {
            this.tracks = tracks;
        }

        public int Count
        {
            get { return tracks.Count; }
        }

        public IITTrack this[int index]
        {
            get { return tracks[index - 1]; }
        }
    }

    /// <summary>
    /// Indexed from 1 to Count; an index past Count gives null.
    /// </summary>
    public class IITArtworkCollection
    {
        internal List<IITArtwork> images = new List<IITArtwork>();

        public int Count
        {
            get { return images.Count; }
        }

        public IITArtwork this[int index]
        {
            get { return index <= images.Count ? images[index - 1] : null; }
        }
    }

    /// <summary>
    /// One image of a track, kept as the bytes of the file that it was added from.
    /// </summary>
    public class IITArtwork
    {
        IITArtworkCollection owner;
        byte[] data;

        internal IITArtwork(IITArtworkCollection owner, byte[] data)
        {
            this.owner = owner;
            this.data = data;
        }

        public void SaveArtworkToFile(string filePath)
        {
            File.WriteAllBytes(filePath, data);
        }

        public void Delete()
        {
            owner.images.Remove(this);
        }
    }

    /// <summary>
    /// Every track of the stand-in is a file track.
    /// </summary>
    class FileTrack : IITFileOrCDTrack
    {
        IITArtworkCollection artwork = new IITArtworkCollection();

        public string Artist { get; set; }
        public string Name { get; set; }
        public string Album { get; set; }
        public string Lyrics { get; set; }

        public IITArtworkCollection Artwork
        {
            get { return artwork; }
        }

        public IITArtwork AddArtworkFromFile(string filePath)
        {
            IITArtwork image = new IITArtwork(artwork, File.ReadAllBytes(filePath));
            artwork.images.Add(image);
            return image;
        }
    }
}
