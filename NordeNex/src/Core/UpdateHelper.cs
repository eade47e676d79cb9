/*
 * Checks the server's latest release against the running version and, when it is newer, downloads,
 * unpacks and launches it. Update fetches the release into LatestVersion, opens a small progress
 * window held in DownloadView, and starts an asynchronous zip download. The progress handler moves
 * the window's progress bar. The completion handler closes the window, extracts the zip into a
 * folder named after the version, replaces the desktop shortcut, starts the new executable and
 * ends the current process. Both handlers rely on Update having set LatestVersion and DownloadView
 * first.
 */
using System;

namespace NordeNex.Core
{
    /// <summary>
    /// 업데이트를 진행합니다.
    /// </summary>
    public class UpdateHelper
    {
        /// <summary>
        /// 서버에 있는 최신 버전입니다.
        /// </summary>
        NordeNex.Data.DTO.ReleaseDTO LatestVersion { get; set; }

        /// <summary>
        /// 다운로드 중일 때 보여질 뷰입니다.
        /// </summary>
        System.Windows.Window DownloadView { get; set; }

        /// <summary>
        /// 업데이트를 진행합니다.
        /// </summary>
        /// <param name="assemblyVersion">현재 버전</param>
        public void Update(Version assemblyVersion)
        {
            // Exceptions from the version lookup, window creation or starting the download are
            // only written to the console. Failures of the download itself arrive later in the
            // completion handler's e.Error.
            try
            {
                //최신 버전을 받아옵니다.
                LatestVersion = ApiHelper.Release.GetLatestVersion();
                if (LatestVersion == null)
                {
                    // With no release information the method just shows this message and nothing
                    // is downloaded.
                    System.Windows.MessageBox.Show("설치를 진행할 수 없습니다. (CODE 1301)", "알림", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information, System.Windows.MessageBoxResult.OK, System.Windows.MessageBoxOptions.DefaultDesktopOnly);
                }
                else
                {
                    if (new Version(LatestVersion.major, LatestVersion.minor, LatestVersion.build) > assemblyVersion)
                    {
                        DownloadView = new System.Windows.Window()
                        {
                            Content = new View.DownloadWindow(),
                            WindowStyle = System.Windows.WindowStyle.ToolWindow,
                            ResizeMode = System.Windows.ResizeMode.NoResize,
                            Topmost = true,
                            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                            Title = "selbelix 업데이트 관리자",
                            Width = 400,
                            Height = 200
                        };
                        // Show is non-modal, so Update returns right after the download starts.
                        // The window stays open until the completion handler closes it.
                        DownloadView.Show();
                        DownloadLatestVersion(LatestVersion);
                    }
                }
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 최신버전을 다운로드 합니다.
        /// </summary>
        /// <param name="dto">다운로드 할 버전 DTO</param>
        private void DownloadLatestVersion(NordeNex.Data.DTO.ReleaseDTO dto)
        {
            //다운로드 경로
            string targetPath = @"c:\ZENRENIX";
            // CreateDirectory does nothing when the folder already exists. A release of 1.2.10 is
            // fetched from the download URL plus "_1.2.10.zip" and saved as
            // c:\ZENRENIX\1.2.10.zip.
            System.IO.Directory.CreateDirectory(targetPath);
            //파일을 다운로드 합니다.
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                // Both handlers are attached before DownloadFileAsync starts, so no progress or
                // completion event can be raised before they are listening.
                client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(Client_DownloadProgressChanged);
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Client_DownloadFileCompleted);
                //파일 다운로드
                client.DownloadFileAsync(new Uri(string.Format("{0}_{1}.{2}.{3}.zip", NordeNex.Defines.ProgramParameters.ZENRENIX_DOWNLOAD_URL, dto.major, dto.minor, dto.build)),
                    string.Format("{0}\\{1}.{2}.{3}.zip", targetPath, dto.major, dto.minor, dto.build));
            }
        }

        /// <summary>
        /// 파일 다운로드가 완료되었을 때 발생합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The window is closed on every completion, including failure and cancellation.
            // Setting the field to null makes later progress events return early.
            if (DownloadView != null)
            {
                DownloadView.Close();
                DownloadView = null;
            }
            //다운로드가 실패하거나 취소되었으면 설치하지 않습니다.
            if (e.Error != null || e.Cancelled)
            {
                return;
            }
            // These paths are rebuilt from LatestVersion and must match the file name chosen in
            // DownloadLatestVersion. For 1.2.10 the zip c:\ZENRENIX\1.2.10.zip is unpacked into
            // c:\ZENRENIX\1.2.10.
            string filePath = string.Format(@"c:\ZENRENIX\{0}.{1}.{2}.zip", LatestVersion.major, LatestVersion.minor, LatestVersion.build);
            string targetPath = string.Format(@"c:\ZENRENIX\{0}.{1}.{2}", LatestVersion.major, LatestVersion.minor, LatestVersion.build);
            System.IO.Directory.CreateDirectory(targetPath);
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(filePath))
            {
                foreach (Ionic.Zip.ZipEntry entry in zip)
                {
                    // Existing files are overwritten without prompting, so rerunning the same
                    // version replaces its files.
                    entry.Extract(targetPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
            }
            //다운로드된 파일을 삭제합니다.
            System.IO.File.Delete(filePath);
            //바탕화면에 selbelix 아이콘이 있는지 확인합니다.
            string desktopString = new System.IO.DirectoryInfo(Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory)).ToString() + "\\selbelix.lnk";
            //selbelix 아이콘이 있다면 기존 것을 삭제합니다.
            if (System.IO.File.Exists(desktopString))
            {
                // The old shortcut is removed so the new one can point at the newly extracted
                // version folder.
                System.IO.File.Delete(desktopString);
            }
            //바탕화면에 바로가기 생성 Create ShortCut On Desktop.
            //After Install
            try
            {
                // Shortcut creation goes through the Windows Script Host COM object. Any failure
                // is ignored so that launching is still attempted.
                var shell = new IWshRuntimeLibrary.WshShell();
                var shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(desktopString);
                shortcut.TargetPath = targetPath + "\\ZENRENIX.exe";
                shortcut.Save();
            }
            catch
            {
            }
            try
            {
                // The current process is killed only after the new executable starts. If Start
                // throws, Kill is skipped and the old process keeps running.
                System.Diagnostics.Process.Start(targetPath + "\\ZENRENIX.exe");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception ext)
            {
                Console.Out.WriteLine(ext.Message);
            }
        }

        /// <summary>
        /// 다운로드 중인 진행률이 바뀌었을 때 발생합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // Progress events can still arrive after completion has cleared the window.
            if (DownloadView == null)
            {
                return;
            }
            var view = (DownloadView.Content as View.DownloadWindow);
            // BeginInvoke queues the progress bar update on the view's dispatcher thread without
            // waiting for it to run.
            view.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                () =>
                {
                    view.PGB1.Value = e.ProgressPercentage;
                }));
        }
    }
}
