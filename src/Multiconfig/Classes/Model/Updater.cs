/*
 * Checks a connected device for newer firmware on an FTP server and saves a verified copy locally.
 * LoadFw reads the device's model code and version strings, maps the code to a firmware file name
 * such as "gate2.ipr", and asks GetFwVersion for the server's version text. When the versions
 * differ, GetFile downloads the image and its MD5 file through DownloadFileFTP and returns the
 * image only if the hashes match. LoadFw then writes the image under the user's application data
 * folder.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

namespace Multiconfig
{
    public static class UpdaterWeb
    {
        private const string baseURL = "https://firmware.example/fw/";

        /// <summary>
        /// Produces the MD5 as 32 uppercase hex characters with no dashes (bytes 0x0A,0xFF become
        /// "0AFF"), so it compares directly with the uppercased hash text that GetFile reads.
        /// </summary>
        private static string GetHash(Byte[] input)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            Byte[] hash = md5.ComputeHash(input);
            string ret = BitConverter.ToString(hash).Replace("-", "").ToUpper();
            return ret;
        }

        /// <summary>
        /// Fills a buffer sized from ContentLength. The loop is needed because Read may return
        /// fewer bytes than requested. It stops when the buffer is full or Read returns 0, and any
        /// exception, including the 2-second timeout, yields null.
        /// </summary>
        private static byte[] GetBinaryFile(string URL)
        {
            long datal = 0;

            byte[] data=null;

            try
            {
                WebRequest request = WebRequest.Create(URL);
                request.Timeout = 2000;
                WebResponse response = request.GetResponse();
                data = new byte[response.ContentLength];
                BinaryReader reader = new BinaryReader(response.GetResponseStream());
                int bytes_read = 0;
                int iBytesRead = 0;
                bool eof = false;
                while (eof == false)
                {
                    // Asks only for the remaining bytes: with length 1000 and 600 already read,
                    // the next call requests 400 at offset 600.
                    bytes_read = reader.Read(data, iBytesRead, Convert.ToInt32(response.ContentLength) - iBytesRead);
                    iBytesRead += bytes_read;

                    if (iBytesRead == response.ContentLength || bytes_read == 0)
                    {
                        eof = true;
                    }
                }
                datal = response.ContentLength;
            }
            catch
            {
                return null;
            }
            return data;
        }

        private static byte[] DownloadFileFTP(string URL)
        {
            string urlserver = System.Configuration.ConfigurationManager.AppSettings["FirmwareServer"];
            string filefw= "/firmware/" + URL;
            string path = "ftp://" + urlserver + filefw;
            using (var client = new WebClient())
            {
                client.Credentials = new NetworkCredential("anonymous", "");
                try
                {
                    Byte[] data = client.DownloadData(path);

                    return data;
                }
                catch (WebException)
                {
                    return null;
                }
            }
        }

        public static string GetFwVersion(IproDevice dev, string type)
        {
            // The type must contain a dot; otherwise IndexOf returns -1 and Substring throws.
            // "gate2.ipr" gives "gate2" and reads gate2/gate2_ver.txt.
            string name = type.Substring(0, type.IndexOf('.'));
            byte[] fdata;
            if ((fdata = DownloadFileFTP(name + "/"+ name + "_ver.txt")) == null) return null;
            return System.Text.Encoding.UTF8.GetString(fdata).Trim();
        }

        public static byte[] GetFile(string filename) {
            string name = filename.Substring(0, filename.IndexOf('.'));
            byte[] file;
            byte[] md5;
            // For "gate2.ipr" this fetches gate2/gate2_app.ipr and gate2/gate2_app.md5; a failure
            // of either download returns null.
            if ((file = DownloadFileFTP(name + "/" + name + "_app" + filename.Substring(filename.IndexOf('.')))) == null) return null;
            if ((md5 = DownloadFileFTP(name + "/"+name+"_app.md5")) == null) return null;

            string md5of = System.Text.Encoding.UTF8.GetString(md5).ToUpper(); //перевод из двоичного вида

            // The hash file must have a space after the hash; without one, IndexOf gives -1 and
            // Remove throws.
            var i = md5of.IndexOf(' '); // обрезает лишнее
            md5of = md5of.Remove(i);

            if (md5of == GetHash(file)) return file;
            else return null;
        }
        
        /// <summary>
        /// Returns true only when a differing server version was downloaded, hash-checked and
        /// written, with filename set to its path; msg carries the status text either way. The
        /// device is closed in finally and close errors are ignored.
        /// </summary>
        public static bool LoadFw(IproDevice dev, out string msg, out string filename)
        {
            byte[] data;
            string val_model="", fw_ver="", fw_ver_dev="", fw_load="";
            msg = "";
            filename = "";

            try
            {
                dev.Open();
                if (dev.Connect() != null)
                {
                    // Common parameter 2 holds the model code, read as a UInt16 from its first two
                    // bytes. Codes 1 to 5 all map to Kotelok3.ipr, and an unlisted code leaves
                    // val_model empty, so the method returns false below.
                    if((data=dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 2)) != null )
                    {
                        switch (BitConverter.ToUInt16(data, 0))
                        {
                            case 0x0B: val_model = "gate2.ipr"; break;
                            case 0x0A: val_model = "leakage1.ipr"; break;
                            case 0x09: val_model = "garsavik1.ipr"; break;
                            case 0x08: val_model = "kotelok2.ipr"; break;
                            case 0x07: val_model = "kotelok1.ipr"; break;
                            case 0x06: val_model = "Garsavik7.ipr"; break;
                            case 0x05: val_model = "Kotelok3.ipr"; break;
                            case 0x04: val_model = "Kotelok3.ipr"; break;
                            case 0x03: val_model = "Kotelok3.ipr"; break;
                            case 0x02: val_model = "Kotelok3.ipr"; break;
                            case 0x01: val_model = "Kotelok3.ipr"; break;
                        }
                       
                    }

                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 3)) != null)
                    {
                        // Version strings are decoded with code page 1251 and cut at the first
                        // NUL. If there is no NUL, Substring throws; the catch sets the read-error
                        // message but keeps any model already found.
                        string tempdata = Encoding.GetEncoding(1251).GetString(data);
                        fw_ver = tempdata.Substring(0, tempdata.IndexOf('\0')); // обрезает лишнее
                    }
                    if ((data = dev.GetParameter(IproDevice.ParameterGroup.Common, 0, 0, 4)) != null)
                    {
                        string tempdata = Encoding.GetEncoding(1251).GetString(data);
                        fw_ver_dev = tempdata.Substring(0, tempdata.IndexOf('\0')); // обрезает лишнее
                        if (val_model == "garsavik6")
                            val_model += fw_ver_dev[0] == 'A' ? "a" : "b"; 
                    }    
                }
            }
            catch
            {
                msg = "Не удалось считать информацию с устройства";
            }
            finally
            {
                try
                {
                    dev.Close();
                }
                catch
                {

                }
            }
            if (val_model == "")
                return false;
            string fw_ver_server = GetFwVersion(dev, val_model);
            // A server version shorter than 3 characters counts as no update. Only fw_ver_dev
            // (parameter 4) is compared.
            if (fw_ver_server != null && fw_ver_server.Length >= 3)
            {
                if (fw_ver_dev == fw_ver_server)
                    msg = "Отстутсвует обновление для подключенного устройства";
                else
                {
                    msg = "Найдено обновление с версии " + fw_ver_dev + " до " + fw_ver_server + "\r\n";
                    fw_load = fw_ver_server;
                }
            }
            else
                msg = "Не найдено обновление для подключенного устройства";

            if (fw_load != "")
            {
                byte[] file = GetFile(val_model);
                if (file != null)
                {
                    string prog_folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\GarsaVik\\fw";
                    if (!Directory.Exists(prog_folder))
                        Directory.CreateDirectory(prog_folder);
                    // For "gate2.ipr" and server version "1.2", the file is gate2_FW.1.2.ipr;
                    // FileMode.Create overwrites an existing copy.
                    string full_name = prog_folder + "\\" + val_model.Substring(0, val_model.IndexOf('.')) + "_FW." + fw_load + val_model.Substring(val_model.IndexOf('.'));
                    FileStream fileStream = new FileStream(full_name, FileMode.Create, FileAccess.Write);
                    fileStream.Write(file, 0, file.Length);
                    fileStream.Flush();
                    fileStream.Close();
                    filename = full_name;
                    return true;
                }
                else
                    msg = "Не удалось скачать файл обновления";
            }
            return false;
        }
    }
}
