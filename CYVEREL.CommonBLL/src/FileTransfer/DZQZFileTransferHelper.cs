/*
 * Wraps calls to a remote IDZQZTransfer service: uploading, downloading and deleting files,
 * fetching DataSets and running SQL text. Each call is exposed as a blocking method that returns a
 * bool, FileInfo, DataSet or int. Each public method runs the same sequence: resolve a URL with
 * GetUrl, obtain a proxy from ServiceBroker, stop early when CheckNet returns false, build a
 * time-stamped token from ssqy, encrypt most string arguments with MAESHelper, call the service,
 * and read the JSON status it returns, where a success field equal to "0" means the call worked.
 * The proxy is handed to DisposeService in each method's finally block, so early returns and
 * exceptions both release it. Shared static state steers the calls:
 * DAFileTransferHelperBase.khzlgl selects between two argument shapes, and the RSGZ_ fields feed
 * the identification string that the two SQL-execution methods send.
 */
using CYVEREL.CommonBLL.DAFileTransfer;
using CYVEREL.CommonBLL.DEncrypt;
using CYVEREL.CommonBLL.GZip;
using CYVEREL.Model;
using NPOI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;

namespace CYVEREL.CommonBLL.FileTransfer
{
  /// <summary>
  /// The methods keep nothing between calls apart from the static fields below. Each call builds
  /// its own proxy, token and stamp, so one instance can serve any number of sequential requests.
  /// </summary>
  public class DZQZFileTransferHelper : DZQZFileTransferBase
  {
    /// <summary>
    /// Shared by all callers and empty until assigned from outside. It is read only by
    /// GetMacJsonString, which encrypts it under the 'MAC' key and also folds it into 'MAC5'. It
    /// must therefore be set before DZQZExecuteSqlReturnDatasetEncry or DZQZExecuteSqlEncry for the
    /// identification string to carry a non-empty value.
    /// </summary>
    public static string RSGZ_ZCSSQY = "";
    /// <summary>
    /// Read only by GetMacJsonString, where its encrypted value becomes 'MAC1' and its plain text
    /// is the second part of the 'MAC5' input.
    /// </summary>
    public static string RSGZ_ZCDWBM = "";
    /// <summary>
    /// Read only by GetMacJsonString, where its encrypted value becomes 'MAC2' and its plain text
    /// is the third part of the 'MAC5' input.
    /// </summary>
    public static string RSGZ_DQYH = "";

    /// <summary>
    /// Sends two FileInfo objects in one call and returns true only when the JSON reply
    /// deserializes and its success field equals "0". It returns false when CheckNet fails or the
    /// reply carries any other status. Any exception, including a NullReferenceException from a
    /// null ssqy at the length check, is wrapped in a new Exception that keeps the original as
    /// InnerException.
    /// </summary>
    public bool UploadDZQZFiles(string ssqy, string dwbm, FileInfo dsFile, FileInfo pdfFile, string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        // dqdwbm is handed to GetUrl, so the same optional argument picks the endpoint and,
        // outside the "B" mode, is also sent encrypted as the last service argument.
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        // The proxy is fetched before the network check. Because the early return below sits
        // inside try, the finally block still passes the proxy to DisposeService on that path.
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return result;
        // The custom format always yields 14 digits, with hh being the two-digit 12-hour clock
        // field. s is encrypted on its own and also embedded in the token, so both copies come
        // from the same moment.
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        // The token prefix is limited to FiletransferBase.sustringLength characters, and a shorter
        // ssqy is used whole. Example: with a limit of 4, "ABCDEFG" becomes "ABCD".
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        // The token is the prefix, then the 14-digit stamp, then a literal "^". Continuing the
        // example, it is "ABCD" followed by the stamp and "^", 19 characters in all.
        string str2 = str1 + s + "^";
        string jsonResult1 = string.Empty;
        // The two branches differ only in the last service argument: "B" mode sends an empty
        // string, any other value sends the encrypted dqdwbm. The comparison is ordinal and
        // case-sensitive, so "b" or null takes the else branch.
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          // The FileInfo objects are forwarded as the caller built them; only the string arguments
          // pass through MAESHelper.
          FileInfo dsFile1 = dsFile;
          FileInfo pdfFile1 = pdfFile;
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          jsonResult1 = dzqzTransf.UploadDZQZFiles(str3, str4, dsFile1, pdfFile1, str5, str6, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          FileInfo dsFile1 = dsFile;
          FileInfo pdfFile1 = pdfFile;
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str7 = MAESHelper.EncryptString(dqdwbm);
          jsonResult1 = dzqzTransf.UploadDZQZFiles(str3, str4, dsFile1, pdfFile1, str5, str6, str7);
        }
        JsonResult jsonResult3 = new JsonResult();
        // The service answers with a JSON string that maps onto JsonResult; a null result leaves
        // result at false.
        JsonResult jsonResult4 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult4 != null)
        {
          // Status is compared as text, so only the exact string "0" counts as success.
          if (jsonResult4.success == "0")
            result = true;
          // The message is decrypted only when it is non-empty, so DecryptString is never handed
          // null or "".
          string s1 = jsonResult4.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        // The original failure stays reachable through InnerException; callers that catch by type
        // see only System.Exception.
        throw new Exception("调用电子签章上传互联网服务失败！", ex);
      }
      finally
      {
        // Runs on every exit path, including the early return after a failed CheckNet and the
        // rethrow above.
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Uploads one file and picks the service operation by BBBH. A non-empty BBBH goes to
    /// UploadBBDZQZPdfFile with BBBH encrypted as an extra argument; null or empty goes to
    /// UploadDZQZPdfFile. Within each, khzlgl chooses an empty or an encrypted dqdwbm as the last
    /// argument, giving four call shapes. All four use UploadDZQZFiles' success rule and exception
    /// wrapping.
    /// </summary>
    public bool UploadDZQZPdfFile(
      string ssqy,
      string dwbm,
      FileInfo pdfFile,
      string BBBH = "",
      string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return result;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string jsonResult1 = string.Empty;
        // string.IsNullOrEmpty treats null and "" alike, so passing null for BBBH selects the
        // plain operation instead of reaching EncryptString.
        if (!string.IsNullOrEmpty(BBBH))
        {
          if (DAFileTransferHelperBase.khzlgl == "B")
          {
            string str4 = MAESHelper.EncryptString(str2);
            string str5 = MAESHelper.EncryptString(s);
            FileInfo pdfFile1 = pdfFile;
            string str6 = MAESHelper.EncryptString(dwbm);
            string str7 = MAESHelper.EncryptString(ssqy);
            string str8 = MAESHelper.EncryptString(BBBH);
            jsonResult1 = dzqzTransf.UploadBBDZQZPdfFile(str4, str5, pdfFile1, str6, str7, str8, "");
          }
          else
          {
            string str4 = MAESHelper.EncryptString(str2);
            string str5 = MAESHelper.EncryptString(s);
            FileInfo pdfFile1 = pdfFile;
            string str6 = MAESHelper.EncryptString(dwbm);
            string str7 = MAESHelper.EncryptString(ssqy);
            string str8 = MAESHelper.EncryptString(BBBH);
            string str9 = MAESHelper.EncryptString(dqdwbm);
            jsonResult1 = dzqzTransf.UploadBBDZQZPdfFile(str4, str5, pdfFile1, str6, str7, str8, str9);
          }
        }
        else if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          FileInfo pdfFile1 = pdfFile;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          jsonResult1 = dzqzTransf.UploadDZQZPdfFile(str4, str5, pdfFile1, str6, str7, "");
        }
        else
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          FileInfo pdfFile1 = pdfFile;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(dqdwbm);
          jsonResult1 = dzqzTransf.UploadDZQZPdfFile(str4, str5, pdfFile1, str6, str7, str8);
        }
        JsonResult jsonResult3 = new JsonResult();
        JsonResult jsonResult4 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult4 != null)
        {
          if (jsonResult4.success == "0")
            result = true;
          string s1 = jsonResult4.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章上传互联网服务失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Always uses the UploadBBDZQZofdFile operation, whatever BBBH holds; an empty BBBH is still
    /// passed to EncryptString and sent. Otherwise it behaves like the other uploads: true only for
    /// status "0", false when CheckNet fails, and every exception wrapped.
    /// </summary>
    public bool UploadBBDZQZofdFile(
      string ssqy,
      string dwbm,
      FileInfo ofdFile,
      string BBBH = "",
      string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return result;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string jsonResult1 = string.Empty;
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          FileInfo ofdFile1 = ofdFile;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(BBBH);
          jsonResult1 = dzqzTransf.UploadBBDZQZofdFile(str4, str5, ofdFile1, str6, str7, str8, "");
        }
        else
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          FileInfo ofdFile1 = ofdFile;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(BBBH);
          string str9 = MAESHelper.EncryptString(dqdwbm);
          jsonResult1 = dzqzTransf.UploadBBDZQZofdFile(str4, str5, ofdFile1, str6, str7, str8, str9);
        }
        JsonResult jsonResult3 = new JsonResult();
        JsonResult jsonResult4 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult4 != null)
        {
          if (jsonResult4.success == "0")
            result = true;
          string s1 = jsonResult4.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章上传互联网服务失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Downloads a file in pieces and reassembles it. Each request carries the byte offset start.
    /// Each reply is a FileInfo whose Length is treated as the full size, whose Data is the piece,
    /// and whose OtherInformation holds the JSON status. On success the FileInfo of the final piece
    /// is returned with Data replaced by the whole buffer. It returns null when CheckNet fails,
    /// when a reply lacks status text, or when any status is not "0".
    /// </summary>
    public FileInfo DownloadBBDZQZPdfFile(
      string ssqy,
      string dwbm,
      string where,
      string BBBH = "",
      string dqdwbm = "")
    {
      FileInfo fileInfo1 = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo1;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        // The buffer is allocated from the first accepted reply's Length. start is both the offset
        // requested from the server and the write position in buffer.
        byte[] buffer = null;
        long start = 0;
        // Every pass re-encrypts the same token and stamp built before the loop, so all pieces of
        // one download carry the same credentials.
        do
        {
          if (DAFileTransferHelperBase.khzlgl == "B")
          {
            string str3 = MAESHelper.EncryptString(str2);
            string str4 = MAESHelper.EncryptString(s);
            string str5 = MAESHelper.EncryptString(dwbm);
            string str6 = MAESHelper.EncryptString(ssqy);
            string str7 = MAESHelper.EncryptString(where);
            string str8 = MAESHelper.EncryptString(BBBH);
            fileInfo1 = dzqzTransf.DownloadBBDZQZPdfFile(str3, str4, str5, str6, str7, str8, start, "");
          }
          else
          {
            string str3 = MAESHelper.EncryptString(str2);
            string str4 = MAESHelper.EncryptString(s);
            string str5 = MAESHelper.EncryptString(dwbm);
            string str6 = MAESHelper.EncryptString(ssqy);
            string str7 = MAESHelper.EncryptString(where);
            string str8 = MAESHelper.EncryptString(BBBH);
            string str9 = MAESHelper.EncryptString(dqdwbm);
            fileInfo1 = dzqzTransf.DownloadBBDZQZPdfFile(str3, str4, str5, str6, str7, str8, start, str9);
          }
          // A missing reply or empty OtherInformation ends the download with null, dropping any
          // pieces already copied.
          if (fileInfo1 == null || fileInfo1.OtherInformation == null || fileInfo1.OtherInformation.Length <= 0)
          {
            fileInfo1 = null;
            return fileInfo1;
          }
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo1.OtherInformation);
          // When the status text deserializes to null, this piece's FileInfo is returned as
          // received, before its Data is copied into buffer.
          if (jsonResult2 == null)
            return fileInfo1;
          string s1 = jsonResult2.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
          // A status other than "0" on any piece also drops earlier pieces and returns null.
          if (jsonResult2.success != "0")
          {
            fileInfo1 = null;
            return fileInfo1;
          }
          if (buffer == null)
            buffer = new byte[fileInfo1.Length];
          // Example: a Length of 10 sent as pieces of 4, 4 and 2 bytes is written at offsets 0, 4
          // and 8. start then reaches 10 and the loop ends. A piece longer than the space left
          // makes CopyTo throw, and the general catch wraps that.
          fileInfo1.Data.CopyTo(buffer, start);
          // start advances by the received length rather than a fixed block size, so the server
          // decides how large each piece is.
          start += fileInfo1.Data.Length;
        }
        while (start < fileInfo1.Length);
        // Only the last reply object survives; its other properties are kept and its Data is
        // swapped for the assembled buffer.
        fileInfo1.Data = buffer;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        // An EndpointNotFoundException is caught by the earlier clause and swallowed. An
        // unreachable endpoint therefore returns whatever fileInfo1 held at that moment, null if
        // no reply had arrived, instead of throwing. Every other exception is wrapped here.
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo1;
    }

    /// <summary>
    /// Makes a single request through DownloadBBDZQZPdfFile_EX at offset 0 and returns that reply
    /// without reassembly. The reply is kept only when OtherInformation deserializes to a status of
    /// "0". A missing reply, empty status text, a null JsonResult or any other status all yield
    /// null.
    /// </summary>
    public FileInfo DownloadBBDZQZGetFile(
      string ssqy,
      string dwbm,
      string where,
      string BBBH = "",
      string dqdwbm = "")
    {
      FileInfo fileInfo = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        long start = 0;
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str7 = MAESHelper.EncryptString(where);
          string str8 = MAESHelper.EncryptString(BBBH);
          // num1 is fixed at 1 and num2 copies start, which is 0; they fill the two long
          // parameters of the _EX operation.
          long num1 = 1;
          long num2 = start;
          fileInfo = dzqzTransf.DownloadBBDZQZPdfFile_EX(str3, str4, str5, str6, str7, str8, num1, num2, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str7 = MAESHelper.EncryptString(where);
          string str8 = MAESHelper.EncryptString(BBBH);
          long num1 = 1;
          long num2 = start;
          string str9 = MAESHelper.EncryptString(dqdwbm);
          fileInfo = dzqzTransf.DownloadBBDZQZPdfFile_EX(str3, str4, str5, str6, str7, str8, num1, num2, str9);
        }
        if (fileInfo != null && fileInfo.OtherInformation != null && fileInfo.OtherInformation.Length > 0)
        {
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo.OtherInformation);
          if (jsonResult2 == null)
            fileInfo = null;
          else if (jsonResult2.success != "0")
            fileInfo = null;
        }
        else
          fileInfo = null;
        // Returning inside try still runs finally, so the proxy is disposed before the caller gets
        // the result. The return after the catch blocks is reached only when an
        // EndpointNotFoundException is swallowed, and it yields whatever fileInfo held then.
        return fileInfo;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo;
    }

    /// <summary>
    /// Sends a delete request through DeleteBBDZQZPdfFile: nine encrypted strings plus the
    /// mode-dependent last argument. qzbszt, bohyy and bohsj are encrypted and forwarded with no
    /// checks here. Returns true only for status "0". Unlike the downloads, an
    /// EndpointNotFoundException gets no special case and surfaces wrapped.
    /// </summary>
    public bool DeleteDZQZPdfFile(
      string ssqy,
      string dwbm,
      string where,
      string BBBH,
      string qzbszt,
      string bohyy,
      string bohsj,
      string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return result;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string jsonResult1 = string.Empty;
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str7 = MAESHelper.EncryptString(where);
          string str8 = MAESHelper.EncryptString(BBBH);
          string str9 = MAESHelper.EncryptString(qzbszt);
          string str10 = MAESHelper.EncryptString(bohyy);
          string str11 = MAESHelper.EncryptString(bohsj);
          jsonResult1 = dzqzTransf.DeleteBBDZQZPdfFile(str3, str4, str5, str6, str7, str8, str9, str10, str11, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str7 = MAESHelper.EncryptString(where);
          string str8 = MAESHelper.EncryptString(BBBH);
          string str9 = MAESHelper.EncryptString(qzbszt);
          string str10 = MAESHelper.EncryptString(bohyy);
          string str11 = MAESHelper.EncryptString(bohsj);
          string str12 = MAESHelper.EncryptString(dqdwbm);
          jsonResult1 = dzqzTransf.DeleteBBDZQZPdfFile(str3, str4, str5, str6, str7, str8, str9, str10, str11, str12);
        }
        JsonResult jsonResult3 = new JsonResult();
        JsonResult jsonResult4 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult4 != null)
        {
          if (jsonResult4.success == "0")
            result = true;
          string s1 = jsonResult4.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章删除PDF文件互联网服务失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Takes the same arguments and uses the same result rule as DeleteDZQZPdfFile, but calls the
    /// DeleteDZQZOfdFile operation. Failures are wrapped with the same message text as the PDF
    /// delete, so the message alone does not show which operation failed.
    /// </summary>
    public bool DeleteDZQZOfdFile(
      string ssqy,
      string dwbm,
      string where,
      string BBBH,
      string qzbszt,
      string bohyy,
      string bohsj,
      string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return result;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string jsonResult1 = string.Empty;
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(where);
          string str9 = MAESHelper.EncryptString(BBBH);
          string str10 = MAESHelper.EncryptString(qzbszt);
          string str11 = MAESHelper.EncryptString(bohyy);
          string str12 = MAESHelper.EncryptString(bohsj);
          jsonResult1 = dzqzTransf.DeleteDZQZOfdFile(str4, str5, str6, str7, str8, str9, str10, str11, str12, "");
        }
        else
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(where);
          string str9 = MAESHelper.EncryptString(BBBH);
          string str10 = MAESHelper.EncryptString(qzbszt);
          string str11 = MAESHelper.EncryptString(bohyy);
          string str12 = MAESHelper.EncryptString(bohsj);
          string str13 = MAESHelper.EncryptString(dqdwbm);
          jsonResult1 = dzqzTransf.DeleteDZQZOfdFile(str4, str5, str6, str7, str8, str9, str10, str11, str12, str13);
        }
        JsonResult jsonResult3 = new JsonResult();
        JsonResult jsonResult4 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult4 != null)
        {
          if (jsonResult4.success == "0")
            result = true;
          string s1 = jsonResult4.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章删除PDF文件互联网服务失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Reassembles a file piece by piece like DownloadBBDZQZPdfFile, but identifies it only by ssqy
    /// and ofdFilename. GetUrl always receives "" and there is no khzlgl branch, so every call uses
    /// the same endpoint choice and a five-argument request with no dqdwbm.
    /// </summary>
    public FileInfo DownloadBBDZQZOfdFile(string ssqy, string ofdFilename)
    {
      FileInfo fileInfo1 = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl("");
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo1;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        byte[] buffer = null;
        long start = 0;
        do
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(ssqy);
          string str6 = MAESHelper.EncryptString(ofdFilename);
          // num carries the current offset into the request; start grows after each accepted
          // piece, so each pass asks for the next unread byte.
          long num = start;
          fileInfo1 = dzqzTransf.DownloadBBDZQZOfdFile(str3, str4, str5, str6, num);
          if (fileInfo1 == null || fileInfo1.OtherInformation == null || fileInfo1.OtherInformation.Length <= 0)
          {
            fileInfo1 = null;
            return fileInfo1;
          }
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo1.OtherInformation);
          if (jsonResult2 == null)
            return fileInfo1;
          string s1 = jsonResult2.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
          if (jsonResult2.success != "0")
          {
            fileInfo1 = null;
            return fileInfo1;
          }
          if (buffer == null)
            buffer = new byte[fileInfo1.Length];
          // Same offset rule as the PDF download: each piece lands at start, and start advances by
          // its length until it reaches Length.
          fileInfo1.Data.CopyTo(buffer, start);
          start += fileInfo1.Data.Length;
        }
        while (start < fileInfo1.Length);
        fileInfo1.Data = buffer;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo1;
    }

    /// <summary>
    /// Single-request download keyed by wjbm, which is sent as given while dwbm, ssqy and dqdwbm
    /// are encrypted. The reply becomes null when it is missing, has empty status text, or carries
    /// a status other than "0". When the status deserializes to null, the reply is returned
    /// unchanged.
    /// </summary>
    public FileInfo DownloadDsFile(string ssqy, string dwbm, string wjbm, string dqdwbm = "")
    {
      FileInfo fileInfo = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          // wjbm bypasses MAESHelper, so the service receives exactly what the caller passed.
          string str5 = wjbm;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          fileInfo = dzqzTransf.DownloadDsFile(str3, str4, str5, str6, str7, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = wjbm;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(dqdwbm);
          fileInfo = dzqzTransf.DownloadDsFile(str3, str4, str5, str6, str7, str8);
        }
        if (fileInfo != null && fileInfo.OtherInformation != null && fileInfo.OtherInformation.Length > 0)
        {
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo.OtherInformation);
          // Unlike DownloadBBDZQZGetFile, a null JsonResult here leaves fileInfo as received
          // instead of clearing it.
          if (jsonResult2 != null)
          {
            if (jsonResult2.success != "0")
              fileInfo = null;
            string s1 = jsonResult2.message;
            if (s1 != null && s1.Length > 0)
              s1 = MAESHelper.DecryptString(s1);
          }
        }
        else
          fileInfo = null;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo;
    }

    /// <summary>
    /// Follows DownloadDsFile but calls the DownloadPdfFile operation, with the same unencrypted
    /// wjbm and the same keep-or-null rules for the reply.
    /// </summary>
    public FileInfo DownLoadPdfFile(string ssqy, string dwbm, string wjbm, string dqdwbm = "")
    {
      FileInfo fileInfo = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = wjbm;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          fileInfo = dzqzTransf.DownloadPdfFile(str3, str4, str5, str6, str7, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = wjbm;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(dqdwbm);
          fileInfo = dzqzTransf.DownloadPdfFile(str3, str4, str5, str6, str7, str8);
        }
        if (fileInfo != null && fileInfo.OtherInformation != null && fileInfo.OtherInformation.Length > 0)
        {
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo.OtherInformation);
          if (jsonResult2 != null)
          {
            if (jsonResult2.success != "0")
              fileInfo = null;
            string s1 = jsonResult2.message;
            if (s1 != null && s1.Length > 0)
              s1 = MAESHelper.DecryptString(s1);
          }
        }
        else
          fileInfo = null;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo;
    }

    /// <summary>
    /// Fetches rows as a DataSet. The request carries the encrypted sql text. On status "0" the
    /// message is decrypted, GZip-decompressed, parsed as XML and read into the DataSet. The result
    /// is never null: a failed CheckNet, a null reply or a non-"0" status all give an empty
    /// DataSet, and exceptions are wrapped and thrown. dqdwbm only selects the URL and is not sent.
    /// </summary>
    public DataSet GetSJWJBData(string ssqy, string dwbm, string sql, string dqdwbm = "")
    {
      DataSet dataSet1 = new DataSet();
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        // The whole request sits inside this if, so a failed CheckNet falls through to the final
        // return with the empty DataSet.
        if (DZQZFileTransferBase.CheckNet(url))
        {
          string s = DateTime.Now.ToString("yyyyMMddhhmmss");
          string str1 = ssqy;
          if (str1.Length > FiletransferBase.sustringLength)
            str1 = str1.Substring(0, FiletransferBase.sustringLength);
          string str2 = str1 + s + "^";
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(sql);
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string jsonResult1 = dzqzTransf.GetSJWJBData(str3, str4, str5, str6, str7);
          JsonResult jsonResult2 = new JsonResult();
          JsonResult jsonResult3 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
          if (jsonResult3 != null)
          {
            string ValueStr = jsonResult3.message;
            if (ValueStr != null && ValueStr.Length > 0)
              ValueStr = MAESHelper.DecryptString(ValueStr);
            if (jsonResult3.success == "0")
            {
              ValueStr = GZipHelper.GZipDecompressString(ValueStr);
              // The decompressed text is re-encoded as UTF-8 bytes so XmlDocument.Load can read it
              // from a stream.
              System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(ValueStr));
              XmlDocument xmlDocument = new XmlDocument();
              // With XmlResolver set to null, XmlDocument does not fetch external resources, such
              // as DTDs or external entities, named in the received XML.
              xmlDocument.XmlResolver = null;
              xmlDocument.Load(memoryStream);
              XmlNodeReader xmlReader = new XmlNodeReader(xmlDocument);
              // ReadXml over an XmlNodeReader uses an inline schema if the XML carries one and
              // otherwise infers tables and columns from the elements.
              dataSet1.ReadXml(xmlReader);
            }
          }
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章获取业务数据文件备份数据失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return dataSet1;
    }

    /// <summary>
    /// Sends encrypted sql text for execution and returns true only on status "0". An
    /// EndpointNotFoundException is rethrown unwrapped, so callers can catch it by type; other
    /// exceptions are wrapped. dqdwbm only selects the URL.
    /// </summary>
    public bool UpdateData(string ssqy, string dwbm, string sql, string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return false;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string str3 = MAESHelper.EncryptString(str2);
        string str4 = MAESHelper.EncryptString(s);
        string str5 = MAESHelper.EncryptString(sql);
        string str6 = MAESHelper.EncryptString(dwbm);
        string str7 = MAESHelper.EncryptString(ssqy);
        string jsonResult1 = dzqzTransf.UpdateData(str3, str4, str5, str6, str7);
        JsonResult jsonResult2 = new JsonResult();
        JsonResult jsonResult3 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult3 != null)
        {
          if (jsonResult3.success == "0")
            result = true;
          string s1 = jsonResult3.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (EndpointNotFoundException ex)
      {
        result = false;
        throw ex;
      }
      catch (Exception ex)
      {
        result = false;
        throw new Exception("调用电子签章执行sql语句失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Single-request download filtered by where. The where text is first passed through
    /// WinformHelper.FWSQL and is then sent without MAESHelper encryption, while dwbm, ssqy and
    /// dqdwbm are encrypted. Reply handling matches DownloadDsFile: null for missing status or a
    /// status other than "0", and an unreachable endpoint swallowed.
    /// </summary>
    public FileInfo DownloadBFDsFile(
      string ssqy,
      string dwbm,
      string where,
      string dqdwbm = "")
    {
      FileInfo fileInfo = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo;
        where = WinformHelper.FWSQL(where);
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          fileInfo = dzqzTransf.DownloadBFDsFile(str3, str4, where, str5, str6, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(dqdwbm);
          fileInfo = dzqzTransf.DownloadBFDsFile(str3, str4, where, str5, str6, str8);
        }
        if (fileInfo != null && fileInfo.OtherInformation != null && fileInfo.OtherInformation.Length > 0)
        {
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo.OtherInformation);
          if (jsonResult2 != null)
          {
            if (jsonResult2.success != "0")
              fileInfo = null;
            string s1 = jsonResult2.message;
            if (s1 != null && s1.Length > 0)
              s1 = MAESHelper.DecryptString(s1);
          }
        }
        else
          fileInfo = null;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo;
    }

    /// <summary>
    /// Same flow as DownloadBFDsFile but calls the DownloadBFPdfFile operation; where is likewise
    /// run through WinformHelper.FWSQL and sent unencrypted.
    /// </summary>
    public FileInfo DownloadBFPdfFile(
      string ssqy,
      string dwbm,
      string where,
      string dqdwbm = "")
    {
      FileInfo fileInfo = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return fileInfo;
        where = WinformHelper.FWSQL(where);
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          fileInfo = dzqzTransf.DownloadBFPdfFile(str3, str4, where, str5, str6, "");
        }
        else
        {
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(dwbm);
          string str6 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(dqdwbm);
          fileInfo = dzqzTransf.DownloadBFPdfFile(str3, str4, where, str5, str6, str8);
        }
        if (fileInfo != null && fileInfo.OtherInformation != null && fileInfo.OtherInformation.Length > 0)
        {
          JsonResult jsonResult1 = new JsonResult();
          JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(fileInfo.OtherInformation);
          if (jsonResult2 != null)
          {
            if (jsonResult2.success != "0")
              fileInfo = null;
            string s1 = jsonResult2.message;
            if (s1 != null && s1.Length > 0)
              s1 = MAESHelper.DecryptString(s1);
          }
        }
        else
          fileInfo = null;
      }
      catch (EndpointNotFoundException)
      {
      }
      catch (Exception ex2)
      {
        throw new Exception("调用电子签章下载文件数据互联网服务失败！", ex2);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return fileInfo;
    }

    /// <summary>
    /// Uploads one FileInfo through UploadBFDsFile. There is no khzlgl branch and dqdwbm is never
    /// sent, so it only picks the URL. Returns true only for status "0"; every exception is
    /// wrapped.
    /// </summary>
    public bool UploadBFDsFile(string ssqy, string dwbm, FileInfo dsFile, string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return false;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string str3 = MAESHelper.EncryptString(str2);
        string str4 = MAESHelper.EncryptString(s);
        string str5 = MAESHelper.EncryptString(dwbm);
        string str6 = MAESHelper.EncryptString(ssqy);
        string jsonResult1 = dzqzTransf.UploadBFDsFile(str3, str4, dsFile, str5, str6);
        JsonResult jsonResult2 = new JsonResult();
        JsonResult jsonResult3 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult3 != null)
        {
          if (jsonResult3.success == "0")
            result = true;
          string s1 = jsonResult3.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章上传备份数据文件互联网服务失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Two-file upload with the same khzlgl branching, success rule and exception wrapping as
    /// UploadDZQZFiles, but it calls the UploadBFFiles operation.
    /// </summary>
    public bool UploadBFFiles(
      string ssqy,
      string dwbm,
      FileInfo dsFile,
      FileInfo pdfFile,
      string dqdwbm = "")
    {
      bool result = false;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return result;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string jsonResult1 = string.Empty;
        if (DAFileTransferHelperBase.khzlgl == "B")
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          FileInfo dsFile1 = dsFile;
          FileInfo pdfFile1 = pdfFile;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          jsonResult1 = dzqzTransf.UploadBFFiles(str4, str5, dsFile1, pdfFile1, str6, str7, "");
        }
        else
        {
          string str4 = MAESHelper.EncryptString(str2);
          string str5 = MAESHelper.EncryptString(s);
          FileInfo dsFile1 = dsFile;
          FileInfo pdfFile1 = pdfFile;
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string str8 = MAESHelper.EncryptString(dqdwbm);
          jsonResult1 = dzqzTransf.UploadBFFiles(str4, str5, dsFile1, pdfFile1, str6, str7, str8);
        }
        JsonResult jsonResult3 = new JsonResult();
        JsonResult jsonResult4 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult4 != null)
        {
          if (jsonResult4.success == "0")
            result = true;
          string s1 = jsonResult4.message;
          if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章上传备份Ds数据文件、PDF文件互联网服务失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return result;
    }

    /// <summary>
    /// Same request, decode and DataSet pipeline as GetSJWJBData, calling the GetBFData operation.
    /// An empty DataSet comes back for every non-success outcome that does not throw.
    /// </summary>
    public DataSet GetBFData(string ssqy, string dwbm, string sql, string dqdwbm = "")
    {
      DataSet dataSet1 = new DataSet();
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dqdwbm);
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (DZQZFileTransferBase.CheckNet(url))
        {
          string s = DateTime.Now.ToString("yyyyMMddhhmmss");
          string str1 = ssqy;
          if (str1.Length > FiletransferBase.sustringLength)
            str1 = str1.Substring(0, FiletransferBase.sustringLength);
          string str2 = str1 + s + "^";
          string str3 = MAESHelper.EncryptString(str2);
          string str4 = MAESHelper.EncryptString(s);
          string str5 = MAESHelper.EncryptString(sql);
          string str6 = MAESHelper.EncryptString(dwbm);
          string str7 = MAESHelper.EncryptString(ssqy);
          string jsonResult1 = dzqzTransf.GetBFData(str3, str4, str5, str6, str7);
          JsonResult jsonResult2 = new JsonResult();
          JsonResult jsonResult3 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
          if (jsonResult3 != null)
          {
            string ValueStr = jsonResult3.message;
            if (ValueStr != null && ValueStr.Length > 0)
              ValueStr = MAESHelper.DecryptString(ValueStr);
            if (jsonResult3.success == "0")
            {
              ValueStr = GZipHelper.GZipDecompressString(ValueStr);
              System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(ValueStr));
              XmlDocument xmlDocument = new XmlDocument();
              xmlDocument.XmlResolver = null;
              xmlDocument.Load(memoryStream);
              XmlNodeReader xmlReader = new XmlNodeReader(xmlDocument);
              dataSet1.ReadXml(xmlReader);
            }
          }
        }
      }
      catch (Exception ex)
      {
        throw new Exception("调用电子签章获取业务数据文件备份数据失败！", ex);
      }
      finally
      {
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return dataSet1;
    }

    /// <summary>
    /// Runs encrypted sql text on the service and returns the decoded DataSet. The URL comes from
    /// dwbm, which is also sent encrypted. When json is null or empty it is replaced by
    /// GetMacJsonString's identification string. It returns the decoded DataSet on status "0", and
    /// an empty DataSet when CheckNet fails, the reply is null or the status differs. Any exception
    /// is swallowed and null is returned.
    /// </summary>
    public DataSet DZQZExecuteSqlReturnDatasetEncry(
      string ssqy,
      string dwbm,
      string sql,
      string json = "")
    {
      DataSet dataset = new DataSet();
      System.IO.StringReader stringReader = null;
      XmlTextReader xmlTextReader = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dwbm);
        // json is filled before the network check, so GetMacJsonString reads the RSGZ_ fields and
        // the clock even when the call then ends early.
        if (string.IsNullOrEmpty(json))
          json = DZQZFileTransferHelper.GetMacJsonString();
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return dataset;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        // Six encrypted arguments in this order: token, stamp, sql, dwbm, json, ssqy. There is no
        // khzlgl branch.
        string jsonResult1 = dzqzTransf.DZQZExecuteSqlReturnDatasetEncry(MAESHelper.EncryptString(str2), MAESHelper.EncryptString(s), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(json), MAESHelper.EncryptString(ssqy));
        JsonResult jsonResult2 = new JsonResult();
        JsonResult jsonResult3 = JsonConvert.DeserializeObject<JsonResult>(jsonResult1);
        if (jsonResult3 != null)
        {
          string s1 = jsonResult3.message;
          if (jsonResult3.success == "0")
          {
            // On success the message is decrypted and decompressed without an emptiness check. A
            // failure in DecryptString, GZipDecompressString or XML2Dataset lands in the general
            // catch, which returns null.
            string str3 = MAESHelper.DecryptString(s1);
            string str4 = GZipHelper.GZipDecompressString(str3);
            // FiletransferBase.XML2Dataset turns the XML text into the DataSet that is returned,
            // replacing the empty one created at the start.
            dataset = FiletransferBase.XML2Dataset(str4);
          }
          else if (s1 != null && s1.Length > 0)
            s1 = MAESHelper.DecryptString(s1);
        }
      }
      catch (EndpointNotFoundException)
      {
        // Returning null here and in the general catch below separates a failed call (null) from a
        // reply that carried no data (empty DataSet).
        dataset = null;
      }
      catch (Exception)
      {
        dataset = null;
      }
      finally
      {
        if (stringReader != null)
          stringReader.Close();
        if (xmlTextReader != null)
          xmlTextReader.Close();
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return dataset;
    }

    /// <summary>
    /// Executes encrypted sql text and returns 1 for status "0". It returns 0 for a failed
    /// CheckNet, a null reply, any other status, or any exception, and all exceptions are
    /// swallowed. Unlike the DataSet variant, it always takes its identification string from
    /// GetMacJsonString, with no override.
    /// </summary>
    public int DZQZExecuteSqlEncry(string ssqy, string dwbm, string sql)
    {
      int num = 0;
      System.IO.StringReader stringReader = null;
      XmlTextReader xmlTextReader = null;
      IDZQZTransfer dzqzTransf = null;
      try
      {
        string url = DZQZFileTransferBase.GetUrl(dwbm);
        // Built before FindService and CheckNet run, so its embedded stamp can trail s, computed
        // below, by the time those calls take.
        string macJsonString = DZQZFileTransferHelper.GetMacJsonString();
        dzqzTransf = ServiceBroker.FindService<IDZQZTransfer>(url);
        if (!DZQZFileTransferBase.CheckNet(url))
          return num;
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        string str1 = ssqy;
        if (str1.Length > FiletransferBase.sustringLength)
          str1 = str1.Substring(0, FiletransferBase.sustringLength);
        string str2 = str1 + s + "^";
        string str3 = dzqzTransf.DZQZExecuteSqlEncry(MAESHelper.EncryptString(str2), MAESHelper.EncryptString(s), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(macJsonString), MAESHelper.EncryptString(ssqy));
        JsonResult jsonResult1 = new JsonResult();
        JsonResult jsonResult2 = JsonConvert.DeserializeObject<JsonResult>(str3);
        if (jsonResult2 != null)
        {
          string s1 = jsonResult2.message;
          if (jsonResult2.success == "0")
          {
            // The result is 1 for any success, whatever number of rows the SQL touched; the
            // reply's message is not read on this path.
            num = 1;
          }
          else
          {
            if (s1 != null && s1.Length > 0)
              s1 = MAESHelper.DecryptString(s1);
            num = 0;
          }
        }
      }
      catch (EndpointNotFoundException)
      {
        num = 0;
      }
      catch (Exception)
      {
        num = 0;
      }
      finally
      {
        if (stringReader != null)
          stringReader.Close();
        if (xmlTextReader != null)
          xmlTextReader.Close();
        ServiceBroker.DisposeService<IDZQZTransfer>(dzqzTransf);
      }
      return num;
    }

    /// <summary>
    /// Builds one string of quoted key-value pairs. 'MAC', 'MAC1' and 'MAC2' hold the encrypted
    /// RSGZ_ZCSSQY, RSGZ_ZCDWBM and RSGZ_DQYH, and 'MAC3' the encrypted result of
    /// WinformHelper.getMacAddress(). 'MAC4' holds the encrypted 14-digit stamp, and 'MAC5' the
    /// encryption of the three fields and the stamp concatenated, so fields "A", "B", "C" give
    /// "ABC" plus the stamp. The values are taken at call time.
    /// </summary>
    private static string GetMacJsonString()
    {
      try
      {
        string s = DateTime.Now.ToString("yyyyMMddhhmmss");
        // The separators are literal text: each pair reads 'KEY':'value', and consecutive pairs
        // are joined by a bare +, as in 'MAC':'x'+'MAC1':'y'. The stamp is read once, so MAC4 and
        // MAC5 share the same moment.
        return "'MAC':'" + MAESHelper.EncryptString(DZQZFileTransferHelper.RSGZ_ZCSSQY) + "'" + "+" + "'" + "MAC1" + "'" + ":" + "'" + MAESHelper.EncryptString(DZQZFileTransferHelper.RSGZ_ZCDWBM) + "'" + "+" + "'" + "MAC2" + "'" + ":" + "'" + MAESHelper.EncryptString(DZQZFileTransferHelper.RSGZ_DQYH) + "'" + "+" + "'" + "MAC3" + "'" + ":" + "'" + MAESHelper.EncryptString(WinformHelper.getMacAddress()) + "'" + "+" + "'" + "MAC4" + "'" + ":" + "'" + MAESHelper.EncryptString(s) + "'" + "+" + "'" + "MAC5" + "'" + ":" + "'" + MAESHelper.EncryptString(DZQZFileTransferHelper.RSGZ_ZCSSQY + DZQZFileTransferHelper.RSGZ_ZCDWBM + DZQZFileTransferHelper.RSGZ_DQYH + s) + "'";
      }
      catch
      {
        // Any exception yields an empty string instead of reaching the SQL methods, which then
        // encrypt and send "" as the identification string.
        return "";
      }
    }
  }
}
