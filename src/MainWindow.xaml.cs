using Windows.Media.MediaProperties;
using Windows.Storage;
using Windows.Media.Capture;
using System.Windows;
using Windows.Devices.Enumeration;
using System;
using MediaCaptureWPF;

namespace CaptureTestApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Guards the setup below so it runs once; OnActivated fires every time the window regains
        /// focus, and repeating it would open a second MediaCapture.
        /// </summary>
        bool m_initialized = false;
        public MainWindow()
        {
            InitializeComponent();
        }

        MediaCapture capture = null;


        protected async override void OnActivated(EventArgs e)
        {
            // Don't forget to let the base class do it's thing
            base.OnActivated(e);

            if (!m_initialized)
            {
                m_initialized = true;
                // Set to full screen
                WindowState = WindowState.Maximized;

                var Devices = await DeviceInformation.FindAllAsync(DeviceClass.VideoCapture);
                string CaptureDeviceId = "";
                // The loop keeps overwriting the id, so the last device enumerated wins. With no
                // cameras the id stays empty.
                for (int i = 0; i < Devices.Count; ++i)
                {
                    CaptureDeviceId = Devices[i].Id;
                }

                capture = new MediaCapture();
                MediaCaptureInitializationSettings settings = new MediaCaptureInitializationSettings();
                settings.StreamingCaptureMode = StreamingCaptureMode.Video;
                settings.VideoDeviceId = CaptureDeviceId;
                await capture.InitializeAsync(settings);
                btnCap.IsEnabled = true; // Capture is only offered once the camera is ready.

                var preview = new CapturePreview(capture); // Get the preview stream
                Preview.Source = preview;                    // Connect it to the preview image control
                await preview.StartAsync();                  // Start the preview

            }
        }

        async void Button_Click(Object sender, RoutedEventArgs e)
        {
            // Hiding the button stops a second click while the capture is still pending.
            btnCap.Visibility = Visibility.Hidden;
            ImageEncodingProperties imageProperties = ImageEncodingProperties.CreateJpeg();
            // CreateFileAsync takes a plain name, so the folders daldarix\temp are opened or made first.
            StorageFolder daldarix = await KnownFolders.DocumentsLibrary.CreateFolderAsync("daldarix", CreationCollisionOption.OpenIfExists);
            StorageFolder temp = await daldarix.CreateFolderAsync("temp", CreationCollisionOption.OpenIfExists);
            // ReplaceExisting overwrites the same fixed file on every capture, so only the latest
            // photo is kept.
            StorageFile captureFile = await temp.CreateFileAsync("pelritoPreview.jpg", CreationCollisionOption.ReplaceExisting);

            await capture.CapturePhotoToStorageFileAsync(imageProperties, captureFile);

            // Closing only after the awaited capture lets the photo finish writing first.
            Close();


        }
    }
}
