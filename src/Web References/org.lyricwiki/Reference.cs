namespace iGrabber.org.lyricwiki
{
    using System.Configuration;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client proxy for LyricWiki's SOAP service (urn:LyricWiki). The service's URL is the
    /// LyricWikiUrl setting of app.config.
    /// </summary>
    [WebServiceBinding(Name = "LyricWikiBinding", Namespace = "urn:LyricWiki")]
    public partial class LyricWiki : SoapHttpClientProtocol
    {
        public LyricWiki()
        {
            this.Url = ConfigurationManager.AppSettings["LyricWikiUrl"];
        }

        /// <summary>
        /// Asks for the lyrics of a song. The service answers "Not found" as the lyrics when it
        /// has none.
        /// </summary>
        [SoapRpcMethod("urn:LyricWiki#getSong", RequestNamespace = "urn:LyricWiki", ResponseNamespace = "urn:LyricWiki")]
        [return: SoapElement("return")]
        public LyricsResult getSong(string artist, string song)
        {
            object[] results = this.Invoke("getSong", new object[] { artist, song });
            return ((LyricsResult)(results[0]));
        }
    }

    [SoapType(Namespace = "urn:LyricWiki")]
    public partial class LyricsResult
    {
        public string lyrics;
    }
}
