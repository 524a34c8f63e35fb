/*
 * Packs files into a ZIP-format package using System.IO.Packaging and unpacks such packages into a
 * folder, working from a file path, a byte array or any stream. Each public method only opens a
 * FileStream or MemoryStream and hands it to ZipFilesToStream or UnzipFilesFromStream, which do
 * the package work and use CopyStream for the data. Packing reports the input paths that could not
 * be added rather than throwing for them.
 */
using System;
using System.Collections.Generic;
using System.IO.Packaging;
using System.IO;

namespace ac.NGLibrary.Components
{
    /// <summary>
    /// 圧縮/解凍クラス
    /// Windows8でサポートされたZipファイル処理をwndows7に移植
    /// </summary>
    public static class ZipHelper
    {
        /// <summary>
        /// フォルダ内の全ファイルをZip圧縮
        /// </summary>
        /// <param name="path">圧縮ファイル出力ファイル名</param>
        /// <param name="files">圧縮するファイル/directory</param>
        /// <returns>圧縮に失敗したファイル一覧</returns>
        public static List<string> ZipFiles(string path ,IEnumerable<string> files , CompressionOption compressionLevel = CompressionOption.Normal)
        {
            // FileMode.Create overwrites any existing file at path, and the stream is closed only
            // after the package has been written and disposed.
            using (var fs = new FileStream(path, FileMode.Create))
            {
                return ZipFilesToStream(fs, files, compressionLevel);
            }
        }

        
        /// <summary>
        /// ファイルを指定してZip圧縮してbyte[]に格納
        /// </summary>
        /// <param name="file">圧縮するファイル</param>
        /// <returns>圧縮データ</returns>
        public static byte[] ZipFileToByteArray(string file , CompressionOption compressionLevel = CompressionOption.Normal)
        {
            // A single file is wrapped in a one-element array so the same code path as the
            // multi-file overload is reused.
            return ZipFilesToByteArray(new string[] { file  } , compressionLevel);
        }

        
        /// <summary>
        /// ファイル/ディレクトリを指定してZip圧縮してbyte[]に格納
        /// </summary>
        /// <param name="file">圧縮するファイル, ディレクトリ</param>
        /// <returns>圧縮データ</returns>
        public static byte[] ZipFilesToByteArray(IEnumerable<string> files, CompressionOption compressionLevel = CompressionOption.Normal)
        {
            byte[] zipData = null;

            using ( var ms = new MemoryStream() )
            {
                ZipFilesToStream(ms, files, compressionLevel);
                ms.Flush();
                // ZipFilesToStream has already disposed the package by this point, so the buffer
                // holds the complete archive when copied out.
                zipData = ms.ToArray();
            }
            return zipData;
        }

        /// <summary>
        /// ファイルの解凍
        /// </summary>
        /// <param name="zipPath">zipファイルのパス</param>
        /// <param name="baseFolder">解凍先のディレクトリ名(存在しない場合は作成)</param>
        public static void Unzip(string zipPath, string baseFolder)
        {
            // FileShare.Read lets other readers keep the archive open while it is extracted.
            using (var fs = new FileStream(zipPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                UnzipFilesFromStream(fs, baseFolder);
            }
        }

        /// <summary>
        /// zipデータを指定先に解凍
        /// </summary>
        /// <param name="zipData">zipデータ</param>
        /// <param name="baseFolder">解凍先のディレクトリ名(存在しない場合は作成)</param>
        public static void UnzipFromByteArray(byte[] zipData, string baseFolder)
        {
            using (var ms = new MemoryStream(zipData))
            {
                UnzipFilesFromStream(ms, baseFolder);
            }
        }

        /// <summary>
        /// 圧縮するファイルを追加し、圧縮データをdestinationに書き出し
        /// </summary>
        /// <param name="destination">圧縮データの出力先</param>
        /// <param name="files">圧縮するファイル</param>
        /// <returns></returns>
        private static List<string> ZipFilesToStream(Stream destination, IEnumerable<string> files, CompressionOption compressionLevel)
        {

            // Collects the input paths whose entries threw, so a bad file does not stop the rest
            // from being packed.
            List<string> failedFiles = new List<string>();
            using (Package zip = Package.Open(destination, FileMode.Create))
            {
                foreach (var currentFilePath in files)
                {
                    try
                    {
                        // Only the file name is kept, so folder structure is flattened, e.g.
                        // C:\data\report.csv becomes the part /report.csv; two inputs with the
                        // same name map to the same part URI.
                        var destFileUri = PackUriHelper.CreatePartUri(new Uri(Path.GetFileName(currentFilePath), UriKind.Relative));
                        var extensionName = GetFileExtentionName(currentFilePath);
                        if (extensionName == "") extensionName = "txt";
                        // A file with no extension gets the content type data/txt; report.csv gets
                        // data/csv.
                        var contentType = string.Format("data/{0}", extensionName);
                          
                        // The part is created before the source file is opened.
                        using (var dest = zip.CreatePart(destFileUri, contentType, compressionLevel).GetStream())
                        using (var fs = new FileStream(currentFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            CopyStream(fs, dest);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception for this path, such as an unreadable path or a directory,
                        // lands here and the loop moves on to the next path.
                        failedFiles.Add(currentFilePath);
                    }
                }
            }
            return failedFiles;
        }

        /// <summary>
        /// Zipの圧縮解除を行なってbaseFolder以下にファイルとして解凍します
        /// </summary>
        /// <param name="source">Zipファイルの読み込み元</param>
        /// <param name="baseFolder">解凍先のディレクトリ名(存在しない場合は作成)</param>
        private static void UnzipFilesFromStream(Stream source, string baseFolder)
        {
            // The destination folder is created up front so each FileStream below has a parent
            // directory.
            if (!Directory.Exists(baseFolder))
            {
                Directory.CreateDirectory(baseFolder);
            }
            using (Package zip = Package.Open(source, FileMode.Open, FileAccess.Read))
            {
                foreach (var part in zip.GetParts())
                {
                    // Part URIs begin with a slash, so /report.csv becomes report.csv under
                    // baseFolder.
                    var destFile = Path.Combine(baseFolder, part.Uri.ToString().Substring(1));
                    // An exception while writing one part is discarded and extraction continues
                    // with the next part; nothing is reported to the caller.
                    try
                    {
                        using (Stream sourceStream = part.GetStream())
                        using (var fs = new FileStream(destFile, FileMode.Create))
                        {
                            CopyStream(sourceStream, fs);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        /// <summary>
        ///    ***** ストリームのコピー ******
        /// </summary>
        /// <param name="source">読み出し位置です</param>
        /// <param name="destination">書き出し位置です</param>
        private static void CopyStream(Stream source, Stream destination)
        {
            var buf = new byte[4096];;
            Int32 readBytes = 0;

            // Copies in 4096-byte chunks until Read returns 0 at end of stream, writing only the
            // bytes actually read on the last pass.
            while ((readBytes = source.Read(buf, 0, 4096)) > 0)
            {
                destination.Write(buf, 0, readBytes);
            }
        }

        /// <summary>
        /// 拡張子を取得(ドットはとる)
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns></returns>
        private static String GetFileExtentionName(String path)
        {
            var extName = Path.GetExtension(path);
            // Strips the leading dot, so .csv gives csv; a path with no extension gives an empty
            // string, which the caller replaces with txt.
            if (!String.IsNullOrEmpty(extName) && extName.StartsWith("."))
            {
                extName = extName.Substring(1);
            }
            return extName;
        }
    }
}
