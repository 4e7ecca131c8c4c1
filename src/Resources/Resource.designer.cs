namespace GarvoTo
{
    public partial class Resource
    {
        public class Id
        {
            public const int webview = 0x7f080001;
        }

        public class Layout
        {
            public const int activity_main = 0x7f0b0001;
        }
    }
}
