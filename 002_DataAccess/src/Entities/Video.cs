namespace Entities
{
    /// <summary>
    /// The file side of a movie. FileName holds every part joined with "|"; Duration reads
    /// "HH:MM:SS".
    /// </summary>
    public class Video
    {
        public string FileName { get; set; }
        public string Type { get; set; }
        public string Duration { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Video(string fileName)
        {
            FileName = fileName;
            Type = "";
            Duration = "00:00:00";
        }
    }
}
