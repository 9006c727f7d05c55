/*
 * Reads and writes print jobs on a removable card through raw volume access. The card layout is a
 * signature sector, a two-sector job table, then one parameter sector plus image sectors per job,
 * then optional thumbnail sections. ReadDataFromMMc fills the in-memory job list and extracts
 * thumbnails to omg{i}.tmp files in the temp folder, and the list methods edit that list.
 * WriteDataOnMMc writes the list back, takes thumbnails from those same temp files and mirrors
 * every written block into a temp file. VerifyData must follow a write, since it compares the card
 * with that mirror and deletes it. The card methods share the fs and handle fields and report
 * progress up to 100 through ProgressChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Microsoft.Win32.SafeHandles;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace JetPrinterImageMaker
{
    /// <summary>
    /// Receives a progress percentage, ending at 100 when a card operation finishes.
    /// </summary>
    public delegate void ProgressChangedDlg(int progress);

    /// <summary>
    /// Skips the runtime security stack walk on calls into the CreateFile import.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MMCAccess
    {
        /// <summary>
        /// Must match the first 16 bytes of sector 0 for a card to be read; written one byte per
        /// character.
        /// </summary>
        const string signature = "OMEGA JETPRINTER";
        /// <summary>
        /// Sector size for every card transfer; all layout offsets below count in blocks of this
        /// size.
        /// </summary>
        const int blockSize = 512;
        /// <summary>
        /// Reassigned by each card method, which opens the volume itself and closes stream and
        /// handle before it returns normally.
        /// </summary>
        FileStream fs;
        SafeFileHandle handle;
        /// <summary>
        /// A single letter such as "E", turned into the raw volume path \\.\E: by every card
        /// method.
        /// </summary>
        string driveLetter;
        /// <summary>
        /// In-memory job list; null until a read, WriteFile or ReadDataFromFile creates it, and the
        /// accessors treat null and empty alike.
        /// </summary>
        List<fileParametersStruct> fileParameters;
        /// <summary>
        /// Table entries of the current read, kept apart so a job joins the list only once its
        /// sectors are read.
        /// </summary>
        fileParametersStruct[] fileParamTempArr;
        /// <summary>
        /// Job count of the last read table or the last write.
        /// </summary>
        int noFiles;

#region Event

        /// <summary>
        /// Raised by reads, writes and verifies without a null check, so a handler must be
        /// subscribed first.
        /// </summary>
        public event ProgressChangedDlg ProgressChanged;
#endregion
        /// <summary>
        /// Win32 CreateFile opens the volume path built by the card methods; each caller checks
        /// IsInvalid and then wraps the handle in a FileStream.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static public extern SafeFileHandle CreateFile(string lpFileName,
                                                   [MarshalAs(UnmanagedType.U4)] FileAccess dwDesiredAccess,
                                                   [MarshalAs(UnmanagedType.U4)] FileShare dwShareMode,
                                                   IntPtr lpSecurityAttributes,
                                                   [MarshalAs(UnmanagedType.U4)] FileMode dwCreationDisposition,
                                                   [MarshalAs(UnmanagedType.U4)] FileAttributes dwFlagsAndAttributes,
                                                   IntPtr hTemplateFile);

        /// <summary>
        /// Raised by ReadDataFromMMc and WriteDataOnMMc when the volume cannot be opened.
        /// </summary>
        private void sendError()
        {
            throw new Exception("No Usable MMC Card");
        }


        private void mmcIsEmpty()
        {
            throw new Exception("Empty MMC Card");
        }
//Read Data from MMC
        public void ReadDataFromMMc()
        {
            // Opens read-only while sharing read and write; an invalid handle ends in sendError's
            // "No Usable MMC Card".
            handle = CreateFile("\\\\.\\" + driveLetter + ":", FileAccess.Read, FileShare.ReadWrite, IntPtr.Zero, FileMode.Open, FileAttributes.Normal, IntPtr.Zero);

            if (!handle.IsInvalid)
            {
                try
                {
                    // The jobs of an earlier read are dropped first, so the list only ever holds
                    // jobs of this card.
                    fileParameters = null;
                    fs = new FileStream(handle, FileAccess.Read);
                    byte[] b = new byte[blockSize];
                    // Sector 0 holds the signature in its first 16 bytes.
                    fs.Seek(0, SeekOrigin.Begin);
                    fs.Read(b, 0, b.Length);
                    // Progress goes to 2 after the signature, 4 after the table, then climbs from
                    // 5 per job before the final 100.
                    ProgressChanged.Invoke(2);
                    for ( int i = 0; i < signature.Length; i++)
                    {
                        // If the signature does not match, the method returns with no exception
                        // and the card has no jobs.
                        if (signature[i] != b[i])
                        {
                            fs.Close();
                            fs.Dispose();
                            handle.Close();
                            handle.Dispose();
                            ProgressChanged.Invoke(100);
                            return;
                        }
                    }
                    //First sector Readed
                    b = new byte[blockSize * 2];
                    // Sectors 1 and 2 are the job table: bytes 0 and 1 must be 254 and 1, bytes
                    // 2–3 hold the count high byte first, and 14-byte entries start at byte 4.
                    fs.Read(b, 0, b.Length);
                    // A table without that leading pair is treated as a blank card, with no
                    // exception and no jobs.
                    if (b[0] != 254 || b[1] != 1)
                    {
                        fs.Close();
                        fs.Dispose();
                        handle.Close();
                        handle.Dispose();
                        ProgressChanged.Invoke(100);
                        return;
                    }
                    ProgressChanged.Invoke(4);
                    int progress = 5;
                    // High byte first: b[2] = 0 and b[3] = 3 give 3 jobs.
                    noFiles = b[3] | b[2] << 8;
                    // Zero jobs leaves fileParameters null, so later ReadFileNames or ReadFile
                    // calls throw "Empty MMC Card".
                    if (noFiles == 0)
                    {
                        fs.Close();
                        fs.Dispose();
                        handle.Close();
                        handle.Dispose();
                        ProgressChanged.Invoke(100);
                        return;
                    }
                    int entrySize = 14;
                    // (1024 − 4) / 14 = 72 entries fit, so a larger count is rejected; the list is
                    // still null here, so the catch rethrows "Error while Reading".
                    if (noFiles > (b.Length - 4) / entrySize)
                    {
                        throw new Exception("Error while Reading");
                    }
                    // Each job gets two progress steps: with 3 jobs, 95 / 3 / 2 = 15.8 truncates
                    // to 15 and progress ends at 5 + 6 × 15 = 95. From 48 jobs on the step
                    // truncates to 0, and progress stays at 6 until the final 100.
                    int progUnit = (int)(95.0 / noFiles / 2);
                    fileParameters = new List<fileParametersStruct>();
                    fileParamTempArr = new fileParametersStruct[noFiles];
                    for (int i = 0; i < noFiles; i++)
                    {
                        fileParamTempArr[i] = new fileParametersStruct();
                        // Entry i starts at byte 4 + 14 i: first sector in bytes 0–1, name in
                        // 2–11, sector count in 12–13, two-byte values high byte first.
                        fileParamTempArr[i].fileFirstSector = b[entrySize * i + 5] | b[entrySize * i + 4] << 8;
                        string s = string.Empty;
                        for (int j = 0; j < 10; j++)
                        {
                            // Each byte becomes one char, so the space padding from a write stays
                            // in the name.
                            s += (char)b[(entrySize * i) + 6 + j];
                        }
                        fileParamTempArr[i].fileName = s;
                        fileParamTempArr[i].fileNoSectors = b[entrySize * i + 17] | b[entrySize * i + 16] << 8;
                        // A job needs at least its parameter sector.
                        if (fileParamTempArr[i].fileNoSectors < 1)
                        {
                            throw new Exception("Error while Reading");
                        }
                    }
                    ProgressChanged.Invoke(6);
                    // Jobs are read in table order from the current stream position, right after
                    // the table. fileFirstSector is stored but not used to seek, so jobs must lie
                    // back to back as WriteDataOnMMc writes them.
                    for (int i = 0; i < noFiles; i++)
                    {
                        fileParametersStruct fileParam = new fileParametersStruct();
                        fileParam.fileName = fileParamTempArr[i].fileName;
                        fileParam.fileFirstSector = fileParamTempArr[i].fileFirstSector;
                        fileParam.fileNoSectors = fileParamTempArr[i].fileNoSectors;

                        // Parameter sector groups start at these offsets: production date 0 (7
                        // bytes), expiry date 7 (7), shift 14 (6), serial 20 (7), image width 27
                        // (2), price 29 (7), thumbnail flag 36.
                        b = new byte[blockSize];
                        fs.Read(b, 0, b.Length);
                        int j = 0;
                        // Any byte other than 1 reads as false.
                        fileParam.ProdDateIsPrinted = (b[j] == 1);
                        fileParam.ProdDateFormat = b[j + 1];
                        fileParam.ProdDateFont = b[j + 2];
                        fileParam.ProdDateFontSize = b[j + 3];
                        fileParam.ProdDateX = b[j + 5] | b[j + 4] << 8;
                        fileParam.ProdDateY = b[j + 6];
                        j += 7;
                        fileParam.ExpDateIsPrinted = (b[j] == 1);
                        fileParam.ExpDateFormat = b[j + 1];
                        fileParam.ExpDateFont = b[j + 2];
                        fileParam.ExpDateFontSize = b[j + 3];
                        fileParam.ExpDateX = b[j + 5] | b[j + 4] << 8;
                        fileParam.ExpDateY = b[j + 6];
                        j += 7;
                        fileParam.ShiftIsPrinted = (b[j] == 1);
                        fileParam.ShiftFont = b[j + 1];
                        fileParam.ShiftFontSize = b[j + 2];
                        fileParam.ShiftX = b[j + 4] | b[j + 3] << 8;
                        fileParam.ShiftY = b[j + 5];
                        j += 6;
                        fileParam.SerialIsPrinted = (b[j] == 1);
                        fileParam.SerialFont = b[j + 1];
                        fileParam.SerialFontSize = b[j + 2];
                        fileParam.SerialX = b[j + 4] | b[j + 3] << 8;
                        fileParam.SerialY = b[j + 5];
                        fileParam.SerialNoDigit = b[j + 6];
                        j += 7;
                        fileParam.ImageWidth = b[j + 1] | b[j] << 8;
                        j += 2;
                        fileParam.PriceIsPrinted = (b[j] == 1);
                        fileParam.PriceFont = b[j + 1];
                        fileParam.PriceFontSize = b[j + 2];
                        fileParam.PriceX = b[j + 4] | b[j + 3] << 8;
                        fileParam.PriceY = b[j + 5];
                        fileParam.PriceNoDigit = b[j + 6];
                        j += 7;
                        fileParam.HasTumbule = (b[j] == 1);
                        progress += progUnit; ProgressChanged.Invoke(progress);
                        //Second Stage
                        b = new byte[blockSize * (fileParam.fileNoSectors - 1)];
                        fs.Read(b, 0, b.Length);
                        fileParam.Image = (byte[])b.Clone();
                        progress += progUnit; ProgressChanged.Invoke(progress);
                        // A job enters the list only after its image is read, so a failure
                        // part-way keeps the jobs already completed.
                        fileParameters.Add(fileParam);
                    }
                    //Delete Same Files
                    string[] s2 = Directory.GetFiles(Path.GetTempPath() + "\\", "omg*.tmp", SearchOption.TopDirectoryOnly);
                    foreach(string s1 in s2)
                    {
                        File.Delete(s1);
                    }

                    // Thumbnail sections follow all images, one per flagged job, in job order.
                    for (int i = 0; i < noFiles; i++)
                    {

                        if (fileParameters[i].HasTumbule)
                        {
                            // Named by the job's list index; WriteDataOnMMc looks up the same
                            // names.
                            string temppath = Path.GetTempPath() + "\\omg" + i.ToString() + ".tmp";
                            Stream s = File.OpenWrite(temppath);
                            b = new byte[blockSize];
                            fs.Read(b, 0, b.Length);
                            // The first 8 bytes of the section's first sector hold the byte length
                            // in BitConverter's order, and the data starts at the next sector.
                            long length = BitConverter.ToInt64(b, 0);
                            if (length > 0)
                            {
                                // For a length of 1300 this reads 2 full sectors, then one more
                                // sector of which only 276 bytes are kept.
                                for (long j = 0; j < length / blockSize; j++)
                                {
                                    fs.Read(b, 0, b.Length);
                                    s.Write(b, 0, blockSize);
                                }
                                if ((length % blockSize) != 0)
                                {
                                    fs.Read(b, 0, b.Length);
                                    s.Write(b, 0, (int)(length % blockSize));
                                }
                                s.Close();
                                s.Dispose();
                            }
                            else
                            {
                                // A zero or negative length leaves no temp file, so a later write
                                // stores this job's thumbnail flag as 0.
                                s.Close();
                                s.Dispose();
                                File.Delete(temppath);
                            }
                        }
                    }
                    fs.Close();
                    fs.Dispose();
                    handle.Close();
                    handle.Dispose();
                }
                catch
                {
                    // Failures after at least one job was read are swallowed, keeping the partial
                    // list; otherwise they surface as "Error while Reading".
                    if (fileParameters == null)
                    {
                        throw new Exception("Error while Reading");
                    }
                    if (fileParameters.Count == 0)
                    {
                        throw new Exception("Error while Reading");
                    }
                }
                finally
                {
                    // Runs on every exit, early returns included, closing the stream and handle
                    // again and reporting 100.
                    ProgressChanged.Invoke(100);
                    fs.Close();
                    fs.Dispose();
                    handle.Close();
                    handle.Dispose();
                }
            }
            else
            {
                sendError();
            }
        }
        string tempFileName;
//Verify Data on MMC
        public bool VerifyData()
        {
           double prog=0;
           // tempFileName is set only by WriteDataOnMMc, and this method deletes that file on
           // every path. A call without a fresh write therefore throws here, before any progress
           // is raised.
           Stream s = File.OpenRead(tempFileName);
            // Only whole blocks are compared; the write mirrors whole blocks only, so none is left
            // over.
            long length=s.Length/blockSize;
            ProgressChanged.Invoke(0);
            handle = CreateFile("\\\\.\\" + driveLetter + ":", FileAccess.Read, FileShare.ReadWrite, IntPtr.Zero, FileMode.Open, FileAttributes.Normal, IntPtr.Zero);
            if (!handle.IsInvalid)
            {
                try
                {
                    fs = new FileStream(handle, FileAccess.Read);
                    byte[] b = new byte[blockSize];
                    byte[] c = new byte[blockSize];
                    fs.Seek(0, SeekOrigin.Begin);

                    // Compares card and mirror block by block from sector 0; 4 blocks report 25,
                    // 50, 75 and 100.
                    for( long i=0 ;i< length;i++)
                    {
                        prog+= 100.0 / length;
                        fs.Read(b, 0, b.Length);
                        s.Read(c, 0, c.Length);
                        for ( int j =0;j<blockSize ;j++ )
                        {
                            // The first differing byte ends the check with false.
                            if (b[j] != c[j])
                            {
                                fs.Close();
                                fs.Dispose();
                                handle.Close();
                                handle.Dispose();
                                s.Close();
                                s.Dispose();
                                File.Delete(tempFileName);
                                ProgressChanged.Invoke(100);
                                return false;
                            }
                        }
                        ProgressChanged.Invoke((int)prog);
                    }
                    fs.Close();
                    fs.Dispose();
                    handle.Close();
                    handle.Dispose();
                    s.Close();
                    s.Dispose();
                    File.Delete(tempFileName);
                    ProgressChanged.Invoke(100);
                    return true;                    
                }
                catch
                {
                    // Any read error counts as a failed check instead of an exception.
                    fs.Close();
                    fs.Dispose();
                    handle.Close();
                    handle.Dispose();
                    s.Close();
                    s.Dispose();
                    File.Delete(tempFileName);
                    ProgressChanged.Invoke(100);
                    return false;
                }
            }
            else
            {
                // Unlike the read and write methods, an unopenable card returns false instead of
                // throwing.
                handle.Close();
                s.Close();
                File.Delete(tempFileName);
                ProgressChanged.Invoke(100);
                return false;
            }
        }

//Write Data on MMC
        public void WriteDataOnMMc()
        {
            // The first pass writes only the signature sector and closes. If the volume cannot be
            // opened for writing, sendError throws before any mirror file exists.
            handle = CreateFile("\\\\.\\" + driveLetter + ":", FileAccess.Write, FileShare.ReadWrite, IntPtr.Zero, FileMode.Open, FileAttributes.Normal, IntPtr.Zero);
            if (!handle.IsInvalid)
            {
                fs = new FileStream(handle, FileAccess.Write);
                byte[] b = new byte[blockSize];
                fs.Seek(0, SeekOrigin.Begin);
                for ( int i = 0; i < signature.Length; i++)
                {
                    b[i] = (byte)signature[i];
                }
                fs.Write(b, 0, b.Length);
                fs.Close();
                fs.Dispose();
                handle.Close();
                handle.Dispose();
            }
            else
            {
                handle.Close();
                handle.Dispose();
                sendError();
                return;
            }
            int noSectors = 2 + 1;
            if (fileParameters != null)
                foreach (fileParametersStruct f in fileParameters)
                {
                    noSectors += f.fileNoSectors;
                }

            double percentUnit = 100.0 / noSectors;

            // The second pass rewrites from sector 0 and sends every block both to the card and to
            // the mirror that VerifyData compares against.
            handle = CreateFile("\\\\.\\" + driveLetter + ":", FileAccess.Write, FileShare.ReadWrite, IntPtr.Zero, FileMode.Open, FileAttributes.Normal, IntPtr.Zero);
            if (!handle.IsInvalid)
            {
                // Path.GetTempFileName creates an empty file with a unique name.
                tempFileName = Path.GetTempFileName();
                Stream s = File.OpenWrite(tempFileName);
                fs = new FileStream(handle, FileAccess.Write);
                byte[] b = new byte[blockSize];
                fs.Seek(0, SeekOrigin.Begin);
                for (int i = 0; i < signature.Length; i++)
                {
                    b[i] = (byte)signature[i];
                }
                fs.Write(b, 0, b.Length);
                s.Write(b, 0, b.Length);

                ProgressChanged.Invoke((int)percentUnit);
                //First Sector Wrote

                b = new byte[blockSize * 2];
                // The same header ReadDataFromMMc checks: 254, 1, then the count high byte first.
                b[0] = 254;
                b[1] = 1;
                if ((fileParameters != null) && (fileParameters.Count > 0))
                {
                    // The 1024-byte table fits 72 entries (4 + 72 × 14 = 1012 bytes).
                    b[2] = (byte)((fileParameters.Count) >> 8);
                    b[3] = (byte)((fileParameters.Count));
                    noFiles = fileParameters.Count;
                }
                else
                {
                    b[2] = b[3] = 0;
                    noFiles = 0;
                }

                int entrySize = 14;
                // Jobs are placed back to back from sector 3, ignoring the struct's own
                // fileFirstSector; jobs of 5 and 3 sectors start at sectors 3 and 8.
                int secCounter = 3;
                for (int i = 0; i < noFiles; i++)
                {
                    b[entrySize * i + 4] = (byte)(secCounter >> 8);
                    b[entrySize * i + 5] = (byte)(secCounter);
                    for (int j = 0; j < 10; j++)
                    {
                        // Names keep their first 10 characters, each cast to one byte, and shorter
                        // names are padded with spaces: "AB" becomes "AB" plus eight spaces.
                        if (j < fileParameters[i].fileName.Length)
                        {
                            b[(entrySize * i) + 6 + j] = (byte)fileParameters[i].fileName[j];
                        }
                        else
                        {
                            b[(entrySize * i) + 6 + j] = (byte)' ';
                        }
                    }

                    // The reader sizes the image read from this count, so it must equal one plus
                    // the image sectors written below, as WriteFile and ChangeFile compute it.
                    b[entrySize * i + 16] = (byte)(fileParameters[i].fileNoSectors >> 8);
                    b[entrySize * i + 17] = (byte)(fileParameters[i].fileNoSectors);

                    secCounter += fileParameters[i].fileNoSectors;
                }
                fs.Write(b, 0, b.Length);
                s.Write(b, 0, b.Length);
                ProgressChanged.Invoke((int)(percentUnit*3));

                // progCounter continues after the three header sectors already counted.
                int progCounter = 3;secCounter = 3;
                for (int i = 0; i < noFiles; i++)
                {
                    // The same layout ReadDataFromMMc decodes; single-byte fields keep only their
                    // low 8 bits, so a Y of 300 is stored as 44.
                    b = new byte[blockSize];
                    int j = 0;
                    b[j] = (byte)((fileParameters[i].ProdDateIsPrinted) ? 1 : 0);
                    b[j + 1] = (byte)(fileParameters[i].ProdDateFormat);
                    b[j + 2] = (byte)(fileParameters[i].ProdDateFont);
                    b[j + 3] = (byte)(fileParameters[i].ProdDateFontSize);
                    b[j + 4] = (byte)(fileParameters[i].ProdDateX >> 8);
                    b[j + 5] = (byte)(fileParameters[i].ProdDateX);
                    b[j + 6] = (byte)(fileParameters[i].ProdDateY);
                    j += 7;
                    b[j] = (byte)((fileParameters[i].ExpDateIsPrinted) ? 1 : 0);
                    b[j + 1] = (byte)(fileParameters[i].ExpDateFormat);
                    b[j + 2] = (byte)(fileParameters[i].ExpDateFont);
                    b[j + 3] = (byte)(fileParameters[i].ExpDateFontSize);
                    b[j + 4] = (byte)(fileParameters[i].ExpDateX >> 8);
                    b[j + 5] = (byte)(fileParameters[i].ExpDateX);
                    b[j + 6] = (byte)(fileParameters[i].ExpDateY);
                    j += 7;
                    b[j] = (byte)((fileParameters[i].ShiftIsPrinted) ? 1 : 0);
                    b[j + 1] = (byte)(fileParameters[i].ShiftFont);
                    b[j + 2] = (byte)(fileParameters[i].ShiftFontSize);
                    b[j + 3] = (byte)(fileParameters[i].ShiftX >> 8);
                    b[j + 4] = (byte)(fileParameters[i].ShiftX);
                    b[j + 5] = (byte)(fileParameters[i].ShiftY);
                    j += 6;
                    b[j] = (byte)((fileParameters[i].SerialIsPrinted) ? 1 : 0);
                    b[j + 1] = (byte)(fileParameters[i].SerialFont);
                    b[j + 2] = (byte)(fileParameters[i].SerialFontSize);
                    b[j + 3] = (byte)(fileParameters[i].SerialX >> 8);
                    b[j + 4] = (byte)(fileParameters[i].SerialX);
                    b[j + 5] = (byte)(fileParameters[i].SerialY);
                    b[j + 6] = (byte)(fileParameters[i].SerialNoDigit);
                    j += 7;
                    b[j] = (byte)(fileParameters[i].ImageWidth >> 8);
                    b[j + 1] = (byte)(fileParameters[i].ImageWidth);
                    j += 2;
                    b[j] = (byte)((fileParameters[i].PriceIsPrinted) ? 1 : 0);
                    b[j + 1] = (byte)(fileParameters[i].PriceFont);
                    b[j + 2] = (byte)(fileParameters[i].PriceFontSize);
                    b[j + 3] = (byte)(fileParameters[i].PriceX >> 8);
                    b[j + 4] = (byte)(fileParameters[i].PriceX);
                    b[j + 5] = (byte)(fileParameters[i].PriceY);
                    b[j + 6] = (byte)(fileParameters[i].PriceNoDigit);
                    j += 7;
                    // The flag comes from whether omg{i}.tmp exists, not from HasTumbule; the
                    // section loop below uses the same test, so flags and sections agree.
                    string temppath = Path.GetTempPath() + "\\omg" + i.ToString() + ".tmp";
                    if (File.Exists(temppath))
                        b[j] = 1;
                    else
                        b[j] = 0;
                    
                    fs.Write(b, 0, b.Length);
                    s.Write(b, 0, b.Length);
                    progCounter++; ProgressChanged.Invoke((int)(percentUnit * progCounter));
                    b = (byte[])fileParameters[i].Image.Clone();
                    List<byte> buff = new List<byte>(b);
                    // The image is padded with zeros to whole sectors: a 1000-byte image takes 2
                    // sectors with 24 zero bytes.
                    int imageSectors = (int)Math.Ceiling(b.Length / (double)blockSize);
                    for (int j1 = b.Length ; j1 < imageSectors * blockSize; j1++)
                        buff.Add(0);
                    fs.Write(buff.ToArray(), 0, imageSectors * blockSize);
                    s.Write(buff.ToArray(), 0, imageSectors * blockSize);
                    progCounter += imageSectors;
                    ProgressChanged.Invoke((int)(percentUnit * progCounter));
                    secCounter += fileParameters[i].fileNoSectors;
                }
                // Thumbnail sections follow all images, in job order, each a length sector
                // followed by the data.
                for (int i = 0; i < noFiles; i++)
                {
                    string temppath = Path.GetTempPath() + "\\omg" + i.ToString() + ".tmp";
                    if (File.Exists(temppath))
                    {
                        Stream s1 = File.OpenRead(temppath);
                        // The 8-byte length in BitConverter's order starts an otherwise zero
                        // sector, read back with BitConverter.ToInt64.
                        byte[] buffer = BitConverter.GetBytes(s1.Length);
                        b = new byte[blockSize];
                        for (int j = 0; j < buffer.GetLength(0); j++)
                            b[j] = buffer[j];
                        fs.Write(b, 0, b.Length);
                        s.Write(b, 0, b.Length);

                        for (long j = 0; j < s1.Length / blockSize; j++)
                        {
                            s1.Read(b, 0, blockSize);
                            fs.Write(b, 0, b.Length);
                            s.Write(b, 0, b.Length);
                        }
                        // The last partial block goes out as a full zero-padded sector: 1300 bytes
                        // become 2 full sectors plus one holding 276 data bytes.
                        if ((s1.Length % blockSize) != 0)
                        {
                            b = new byte[blockSize];
                            s1.Read(b, 0, (int)(s1.Length % blockSize));
                            fs.Write(b, 0, b.Length);
                            s.Write(b, 0, b.Length);
                        }
                        s1.Close();
                        s1.Dispose();
                    }
                }
                // The mirror file stays for VerifyData, which deletes it.
                fs.Close();
                fs.Dispose();
                handle.Close();
                handle.Dispose();
                s.Close();
                s.Dispose();
                ProgressChanged.Invoke(100);
            }
            else
            {
                sendError();
            }
            
        }
#region Read/Write In files

        ///////////////////////////////////////////
        /// صرفا برای تست ایجاد شده است
        /// /////////////////////////////////////////

        public void WriteDataOnFile(string fileName, int[] index)
        {
            // Writes the jobs picked by list index as a BinaryFormatter int count, then each
            // struct, the order ReadDataFromFile expects. File.OpenWrite does not truncate, but
            // the leading count stops the reader before any older trailing bytes.
            Stream s = File.OpenWrite(fileName);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(s, index.GetLength(0));
            for (int i = 0; i < index.GetLength(0); i++)
                bf.Serialize(s, fileParameters[index[i]]);
            s.Close();
            s.Dispose();
         
        }

        /// <summary>
        /// Appends the jobs in a WriteDataOnFile stream to the in-memory list, creating the list if
        /// null, and returns them as an array. Any failure closes the stream and throws a plain
        /// Exception, but jobs read before it stay appended.
        /// </summary>
        public fileParametersStruct[] ReadDataFromFile(string fileName)
        {
            Stream s = null;
            try
            {
                s = File.OpenRead(fileName);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new FileParametersBinder();
                int j = (int)bf.Deserialize(s);
                fileParametersStruct[] fs = new fileParametersStruct[j];
                for (int i = 0; i < j; i++)
                {
                    fs[i] = (fileParametersStruct)bf.Deserialize(s);
                    if (fileParameters == null)
                    {
                        fileParameters = new List<fileParametersStruct>();
                    }
                    fileParameters.Add(fs[i]);
                }
                s.Close();
                s.Dispose();
                return fs;
            }
            catch
            {
                if (s != null)
                    s.Close();
                throw new Exception();
            }
        }

        private sealed class FileParametersBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves only the names of fileParametersStruct and int, ignoring the assembly name;
            /// any other type name throws, which ReadDataFromFile turns into a plain Exception.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(fileParametersStruct).FullName)
                    return typeof(fileParametersStruct);
                if (typeName == typeof(int).FullName)
                    return typeof(int);
                throw new SerializationException("Unexpected type in file");
            }
        }

#endregion


        /// <summary>
        /// Returns a copy of the struct, so field changes must go back through ChangeFile, though
        /// the Image array is still shared. An index outside the list throws from the indexer.
        /// </summary>
        public fileParametersStruct ReadFile(int index)
        {
            if ((fileParameters != null) && (fileParameters.Count > 0))
            {
                return fileParameters[index];
            }
            else
            {
                throw new Exception("Empty MMC Card");
            }
        }

        /// <summary>
        /// Uses an exact, case-sensitive match and returns the first hit. Names read from the card
        /// keep their padding, so "AB" matches only when padded to ten characters.
        /// </summary>
        public fileParametersStruct ReadFile(string fileName)
        {
            if ((fileParameters != null) && (fileParameters.Count > 0))
            {
                foreach (fileParametersStruct f in fileParameters)
                {
                    if (f.fileName == fileName)
                    {
                        return f;
                    }
                }
                throw new Exception("File Not Found");
            }
            else
            {
                throw new Exception("Empty MMC Card");
            }
        }

        /// <summary>
        /// The struct arrives by value, so the sector count set here reaches only the list's copy;
        /// Image must be non-null. A 1000-byte image gives 2 + 1 = 3 sectors.
        /// </summary>
        public void WriteFile(fileParametersStruct file)
        {
            if (fileParameters == null)
            {
                fileParameters = new List<fileParametersStruct>();
            }

            file.fileNoSectors = (int)Math.Ceiling(file.Image.Length / (double)blockSize) + 1;
            fileParameters.Add(file);
        }

        /// <summary>
        /// Replaces the entry in place, with the sector count recomputed the same way; the index
        /// must be in the list.
        /// </summary>
        public void ChangeFile(fileParametersStruct file, int index)
        {
            if ((fileParameters != null) && (fileParameters.Count > 0))
            {
                file.fileNoSectors = (int)Math.Ceiling(file.Image.Length / (double)blockSize) + 1;
                fileParameters[index] = file;
            }
            else
            {
                throw new Exception("Empty MMC Card");
            }
        }

        /// <summary>
        /// Later entries move down one position; since WriteDataOnMMc pairs job i with omg{i}.tmp,
        /// they then take the thumbnail file of their new index.
        /// </summary>
        public void DeleteFile(int index)
        {
            if ((fileParameters != null) && (fileParameters.Count > 0))
            {
                fileParameters.RemoveAt(index);
            }
            else
            {
                throw new Exception("Empty MMC Card");
            }
        }

        /// <summary>
        /// Unlike the other list methods, a null or empty list is left alone without throwing.
        /// </summary>
        public void DeleteAllFile()
        {
            if ((fileParameters != null) && (fileParameters.Count > 0))
            {
                fileParameters.Clear();
            }
            
        }

        /// <summary>
        /// Names come back in list order, with any padding read from the card.
        /// </summary>
        public string[] ReadFileNames()
        {
            if ((fileParameters != null) && (fileParameters.Count > 0))
            {
                string[] s = new string[fileParameters.Count];
                int i = 0;
                foreach (fileParametersStruct f in fileParameters)
                {
                    s[i] = f.fileName;
                    i++;
                }
                return s;
            }
            else
            {
                throw new Exception("Empty MMC Card");
            }
        }
#region Prop
        /// <summary>
        /// Must be set before any card method runs.
        /// </summary>
        public string DriveLetter
        {
            get { return driveLetter; }
            set { driveLetter = value; }
        }

     

#endregion
    }
}
