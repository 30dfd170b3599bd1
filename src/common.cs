/*
 * Holds shared static values for the program's version number and display name.
 */
namespace WindowsMediaPlay
{
    class common
    {
        public static int versionNo = 102;
        public static string softwardName = "牛牛音视频定时播放器";
    } 
}
