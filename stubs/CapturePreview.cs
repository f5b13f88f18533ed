// Stand-in for the MediaCaptureWPF library's CapturePreview, which is not served.
// It draws nothing: with it the preview image stays blank.
using System.Threading.Tasks;
using Windows.Media.Capture;

namespace MediaCaptureWPF
{
    public class CapturePreview : System.Windows.Interop.D3DImage
    {
        public CapturePreview(MediaCapture capture)
        {
        }

        public Task StartAsync()
        {
            return Task.CompletedTask;
        }
    }
}
