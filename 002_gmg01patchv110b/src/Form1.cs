/*
 * Patches a game data folder from an archive in the current working directory when the button is
 * clicked. The gzip file is decompressed into a .zip, which is extracted to a work folder and then
 * deleted. Matching files are copied from the work folder into gmg_01_Data, and the work folder is
 * removed. Each stage runs in its own try block; on failure it removes what earlier stages left
 * behind, shows an error box and closes the form. DeleteDirectory clears read-only attributes
 * before deleting a tree recursively.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace gmg_01_patch_v110b
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string srcFileName = Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a.tar.gz";
            if (srcFileName.ToLower().EndsWith(".gz") == false)
            {
                return;
            }

            string destFileName = Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a.zip";
            int readSize;
            // Chunk size for streaming the decompressed bytes, so the whole archive is never held
            // in memory. The loop ends when Read returns 0.
            byte[] buffer = new byte[1024];

            try
            {
                // FileMode.Create overwrites any existing .zip. The nested usings dispose the
                // output file first, then the gzip stream, then the source file.
                using (FileStream srcFs = new FileStream(srcFileName, FileMode.Open, FileAccess.Read))
                    using (GZipStream dataGz = new GZipStream(srcFs, CompressionMode.Decompress))
                        using (FileStream destFs = new FileStream(destFileName, FileMode.Create))
                            while ((readSize = dataGz.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                destFs.Write(buffer, 0, readSize);
                            }
            }
            catch
            {
                // Decompression failed, so no later stage runs and the form closes.
                MessageBox.Show("エラーが発生しました。ファイル、フォルダの階層、書き込み権限を確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            try
            {
                // The decompressed output is read as a zip archive and unpacked into a folder
                // named after it.
                ZipFile.ExtractToDirectory(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a.zip", Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a");
            }
            catch
            {
                // Extraction failed, so only the intermediate .zip is cleaned up before reporting.
                FileInfo removefileInfo_01 = new FileInfo(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a.zip");
                if (removefileInfo_01.Exists)
                {
                    // The read-only flag is cleared first because FileInfo.Delete throws on a
                    // read-only file.
                    if ((removefileInfo_01.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        removefileInfo_01.Attributes = FileAttributes.Normal;
                    }
                    removefileInfo_01.Delete();
                }

                MessageBox.Show("エラーが発生しました。ファイル、フォルダの階層、書き込み権限を確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            try
            {
                // The .zip is no longer needed once extracted. If deleting it fails, the extracted
                // folder is removed instead.
                FileInfo removefileInfo_02 = new FileInfo(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a.zip");
                if (removefileInfo_02.Exists)
                {
                    if ((removefileInfo_02.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        removefileInfo_02.Attributes = FileAttributes.Normal;
                    }
                    removefileInfo_02.Delete();
                }
            }
            catch
            {
                DeleteDirectory(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a" + @"\");
                MessageBox.Show("エラーが発生しました。ファイル、フォルダの階層、書き込み権限を確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            try
            {
                // Both folders are listed recursively, but the next loops keep only bare file
                // names. A patch file therefore matches a target file of the same name in any
                // subfolder.
                string[] copySource_01 = Directory.GetFiles(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a", "*", System.IO.SearchOption.AllDirectories);
                string[] copyTarget_01 = Directory.GetFiles(Directory.GetCurrentDirectory() + @"\gmg_01_Data", "*", System.IO.SearchOption.AllDirectories);
                for (int i1 = 0; i1 < copySource_01.Length; i1++)
                {
                    copySource_01[i1] = Path.GetFileName(copySource_01[i1]);
                }
                for (int i2 = 0; i2 < copyTarget_01.Length; i2++)
                {
                    copyTarget_01[i2] = Path.GetFileName(copyTarget_01[i2]);
                }
                for (int i3 = 0; i3 < copySource_01.Length; i3++)
                {
                    // Assembly-CSharp.dll is the one file copied between the Managed subfolders.
                    // Every other match is copied between the roots of the two folders.
                    if (copySource_01[i3] == "Assembly-CSharp.dll")
                    {
                        // Only files that already exist somewhere in gmg_01_Data are replaced; new
                        // names are skipped. For example, "Managed\Assembly-CSharp.dll" reduces to
                        // "Assembly-CSharp.dll", is found in the target list, and is copied over
                        // with overwrite on.
                        if (0 <= Array.IndexOf(copyTarget_01, copySource_01[i3]))
                        {
                            System.IO.File.Copy(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a\Managed" + @"\" + copySource_01[i3], Directory.GetCurrentDirectory() + @"\gmg_01_Data\Managed" + @"\" + copySource_01[i3], true);
                        }
                    }
                    else
                    {
                        if (0 <= Array.IndexOf(copyTarget_01, copySource_01[i3]))
                        {
                            System.IO.File.Copy(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a" + @"\" + copySource_01[i3], Directory.GetCurrentDirectory() + @"\gmg_01_Data" + @"\" + copySource_01[i3], true);
                        }
                    }
                }
                // unit.resource is copied unconditionally, whether or not it already exists in
                // gmg_01_Data. It throws into the catch if the patch folder lacks it.
                System.IO.File.Copy(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a" + @"\" + "unit.resource", Directory.GetCurrentDirectory() + @"\gmg_01_Data" + @"\" + "unit.resource", true);
            }
            catch
            {
                // Files already copied into gmg_01_Data stay replaced. Only the temporary .zip, if
                // still present, and the work folder are removed.
                FileInfo removefileInfo_03 = new FileInfo(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a.zip");
                if (removefileInfo_03.Exists)
                {
                    if ((removefileInfo_03.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        removefileInfo_03.Attributes = FileAttributes.Normal;
                    }
                    removefileInfo_03.Delete();
                }
                DeleteDirectory(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a" + @"\");

                MessageBox.Show("エラーが発生しました。ファイル、フォルダの階層、書き込み権限を確認してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // Success path: the extracted work folder is removed before the completion message.
            DeleteDirectory(Directory.GetCurrentDirectory() + @"\gmg_01_patch_v110a" + @"\");

            MessageBox.Show("バージョンの変更作業が終了しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        // ディレクトリを削除する
        public static void DeleteDirectory(string stDirPath)
        {
            // Convenience overload that wraps the path in a DirectoryInfo for the recursive
            // version.
            DeleteDirectory(new DirectoryInfo(stDirPath));
        }

        public static void DeleteDirectory(DirectoryInfo hDirectoryInfo)
        {
            // Only files directly in this directory are unlocked here. Files in subfolders are
            // handled by the recursive calls below.
            foreach (FileInfo hFileInfo in hDirectoryInfo.GetFiles())
            {
                if ((hFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    hFileInfo.Attributes = FileAttributes.Normal;
                }
            }
            foreach (DirectoryInfo hDirInfo in hDirectoryInfo.GetDirectories())
            {
                DeleteDirectory(hDirInfo);
            }

            if ((hDirectoryInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // Setting the attributes to just Directory drops the ReadOnly flag so the
                // directory itself can be deleted.
                hDirectoryInfo.Attributes = FileAttributes.Directory;
            }

            // The recursive delete removes this directory and everything still under it.
            hDirectoryInfo.Delete(true);
        }
    }
}
