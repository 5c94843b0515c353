/*
 * Creates a new player project folder from a Template directory beside the executable. Clicking
 * the image control lets the user pick a picture, which is decoded and displayed in the window.
 * The generate button then checks the name and asks for a destination folder. It saves the
 * displayed picture as a bitmap under Resources, and copies each top-level template file with its
 * name and placeholders replaced.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace Microsoft.Robotics.RalvaVex.MakeSumoPlayer
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void _playerImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "Image Files (*.bmp, *.jpg, *.gif, *.png)|*.bmp;*.jpg;*.gif;*.png";
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            var image = new BitmapImage();
            image.BeginInit();
            image.UriSource = new Uri(dialog.FileName);
            // Decoding at 64 by 64 pixels fixes the size of the picture that generation later
            // saves, whatever the source file's dimensions.
            image.DecodePixelWidth = 64;
            image.DecodePixelHeight = 64;
            image.EndInit();
            _playerImage.Source = image;
        }

        private void _generateButton_Click(object sender, RoutedEventArgs e)
        {
            string exeDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            var templateDirectory = new DirectoryInfo(Path.Combine(exeDirectory, "Template"));
            if (!templateDirectory.Exists)
            {
                MessageBox.Show("Cannot find template directory", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // The name must start with a letter followed by letters, digits, underscores or
            // spaces, so "Red Bot 2" passes while "2Bot" or an empty box fails.
            if (!Regex.IsMatch(_nameBox.Text, "^[A-Za-z][A-Za-z0-9_ ]*$"))
            {
                MessageBox.Show("Invalid name. Tt must start with a letter and valid characters are A-Z a-z 0-9 _ and space", "Invalid name", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            string name = _nameBox.Text;
            // Spaces are removed for file names and code placeholders, so "Red Bot 2" becomes
            // "RedBot2". The folder itself keeps the original name.
            string safeName = name.Replace(" ", "");
            // A single GUID is made for each generation and shared by every template file.
            string guid = Guid.NewGuid().ToString();

            var playersDirectory = new DirectoryInfo(Path.Combine(exeDirectory, "Players"));
            if (!playersDirectory.Exists)
            {
                playersDirectory.Create();
            }

            var folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            folderDialog.SelectedPath = playersDirectory.FullName;
            if (folderDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string playerPath = Path.Combine(folderDialog.SelectedPath, name);
            // Refusing an existing folder keeps an earlier player intact; File.Copy below would
            // also throw on files that already exist.
            if (Directory.Exists(playerPath))
            {
                MessageBox.Show(string.Format("{0} already exists", name), "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            DirectoryInfo playerDirectory = Directory.CreateDirectory(playerPath);
            DirectoryInfo resourcesDirectory = playerDirectory.CreateSubdirectory("Resources");

            var imageStream = new FileStream(Path.Combine(resourcesDirectory.FullName, "PlayerImage.bmp"), FileMode.Create);
            try
            {
                var encoder = new BmpBitmapEncoder();
                // This encodes whatever the image control currently shows, so the picture chosen
                // by clicking the image is what lands in Resources.
                encoder.Frames.Add(BitmapFrame.Create((BitmapSource)_playerImage.Source));
                encoder.Save(imageStream);
            }
            finally
            {
                imageStream.Close();
            }

            foreach (FileInfo templateFile in templateDirectory.GetFiles())
            {
                // Each "Template" in a file name becomes the stripped name, so TemplatePlayer.cs
                // becomes RedBot2Player.cs.
                string targetPath = Path.Combine(playerDirectory.FullName, templateFile.Name.Replace("Template", safeName));
                File.Copy(templateFile.FullName, targetPath);

                // The copied file is rewritten in place. "$name$" gets the name with spaces and
                // "$safename$" gets the stripped one.
                string content = File.ReadAllText(targetPath);
                content = content.Replace("$name$", name);
                content = content.Replace("$safename$", safeName);
                content = content.Replace("$guid$", guid);
                File.WriteAllText(targetPath, content);
            }

            MessageBox.Show(string.Format("{0} generated !", name), "Generation completed", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
    }
}
