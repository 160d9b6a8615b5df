// Stand-in for FFImageLoading.Forms (not served here): CachedImage with only the properties the
// app sets. Images are not loaded on the stand-in host.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage));

        public ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public Aspect Aspect { get; set; }

        public bool DownsampleToViewSize { get; set; }
    }
}
