/*
 * Compresses backup sources into zip files and uploads them to OSS, registering each upload with
 * the web API and tracking it for retries. CompressAndUpload builds a zip under the work folder's
 * BackUpTemp directory, wraps it in a JsonDataParam with a fresh ID, and hands it to
 * ExecUploadZipFile, which RetryTask also calls for earlier records. ExecUploadZipFile persists
 * the record through JsonHelper, adds its ID to RetryTask.guidIdList while the upload is in
 * flight, and registers the file with the API. It then uploads on a background thread, removing
 * the ID and the record on completion. Calls into ExecUploadZipFile are serialized by
 * threadObject, but the upload thread runs after the lock is released.
 */
using RALVORIA.Common;
using RALVORIA.Common.Aliyun;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Timers;

namespace RALVORIA.WinService
{
    public class ServicesCommon
    {
        /// <summary>
        /// Serializes every call to ExecUploadZipFile, whether it comes from CompressAndUpload or
        /// from RetryTask; the upload threads those calls start do not take it.
        /// </summary>
        private static readonly object threadObject = new object();
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("Services");

        /// <summary>
        /// 根据机器码GetBIOSNumber获取对应用户的备份计划
        /// </summary>
        /// <returns></returns>
        public static List<PlanEntity> GetUpLoadPlain()
        {

            try
            {
                // Sends a signed request carrying this machine's BIOS number to HostUrl plus
                // Uploadplan/UploadplanSearch; the plan list is the Msg payload of the result.
                ApiResult<List<PlanEntity>> planRes = SendApi.GetSignParam<List<PlanEntity>>(new GetPlanParam() { BIOSNumber = CommonMethod.GetBIOSNumber() }, ConfigurationManager.AppSettings.Get("HostUrl") + "Uploadplan/UploadplanSearch");
                // Returns null when the API gives no result or the call throws (logged below);
                // otherwise it returns the payload, which may itself be null or empty.
                if (planRes == null)
                {
                    return null;
                }
                else
                {
                    return planRes.Msg;
                }
            }
            catch (Exception ex)
            {
                logger.Error($"获取上传计划", ex);
                return null;
            }
        }

        /// <summary>
        /// 删除过期文件 请求接口 只是通知服务器去删除
        /// </summary>
        /// <param name="planid"></param>
        public static void DeleteOverDataDaysFile(string planid)
        {
            try
            {
                // The server does the deleting; this only receives the list of files it removed,
                // so a null list (no result or a failed request) simply logs nothing.
                List<DeleteOverTimeFileView> result = SendDeleteOverDataDaysFile();
                if (result != null)
                {
                    result.ForEach(item =>
                    {
                        // BackUpFileName is built from the returned Name under the system temp
                        // BackUpTemp folder by GetSavaDataDaysFileName.
                        Logger.Info(new PlanLog() { Log = $"删除过期文件成功！文件名：" + item.Name, BackUpFileName = GetSavaDataDaysFileName(item.Name), PlanId = item.Planid });
                    });
                }
            }
            catch (Exception ex)
            {
                logger.Error($"删除过期文件", ex);
                // The planid argument is used only here, to tag the failure log; the success logs
                // take the plan ID from each returned item.
                Logger.Error(new PlanLog() { Log = "删除自动备份过期文件连接网络失败！参数：" + ex.Message, BackUpFileName = "", PlanId = planid });
            }
        }

        /// <summary>
        /// 202009升级 上传方法改造
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="WorkPath"></param>
        /// <param name="passWord"></param>
        /// <param name="uploadPathOSS"></param>
        /// <param name="uploadPathAPI"></param>
        /// <param name="savaDataDays"></param>
        /// <param name="isDbFile"></param>
        /// <param name="isDeleteOldFile"></param>
        public static void CompressAndUpload(string sourcePath, string WorkPath, string passWord, string uploadPathOSS, string uploadPathAPI, int savaDataDays, bool isDbFile, bool isDeleteOldFile, string planId)
        {
            // GetFileName returns the literal "fail" when sourcePath is neither a directory nor a
            // file; CompressFile then cannot create a folder for that target and also returns
            // "fail", which the check below catches.
            string uploadfilepath = GetFileName(sourcePath, WorkPath + "\\BackUpTemp", isDbFile);
            Logger.Info(new PlanLog() { BackUpFileName = uploadfilepath, PlanId = planId, Log = $"备份开始!" });
            string compressfile = CompressFile(sourcePath, uploadfilepath, passWord);
            if (compressfile == "fail")//压缩文件
            {
                Logger.ErrorOneInSecond(new PlanLog() { Log = $"压缩文件失败：{compressfile}", BackUpFileName = compressfile, PlanId = planId });
                return;
            }
            JsonDataParam input = new JsonDataParam();

            // The N format gives 32 hex digits without hyphens; this ID keys the persisted JSON
            // record and the guidIdList entry for the whole life of the upload, retries included.
            input.ID = Guid.NewGuid().ToString("N");
            // Starts at 0 because ExecUploadZipFile increments it before anything else, so the
            // first attempt is recorded as 1.
            input.RetryCount = 0;
            input.PlanId = planId;
            input.SourcePath = sourcePath;
            input.BackupPath = compressfile;
            input.PassWord = passWord;
            input.UploadPathOSS = uploadPathOSS;
            input.UploadPathApi = uploadPathAPI;
            input.SavaDataDays = savaDataDays;
            input.IsDeleteOldFile = isDeleteOldFile;

            // Runs synchronously only up to the point where the OSS upload thread starts, so
            // CompressAndUpload returns before the transfer finishes.
            ExecUploadZipFile(input);
        }

        /// <summary>
        /// 执行上传zip文件
        /// </summary>
        /// <param name="jsonObj"></param>
        public static void ExecUploadZipFile(JsonDataParam jsonObj)
        {
            // Everything inside the lock runs before the upload thread is started; the thread and
            // its callbacks later change guidIdList and the JSON record outside this lock.
            lock (threadObject)
            {
                // Each call counts as one attempt. RetryTask only picks records with RetryCount of
                // 5 or less, so a record saved with 1 on the first try is retried on runs that
                // read 1 through 5, raising it to 6; after that it is no longer selected, giving
                // six attempts in all.
                jsonObj.RetryCount += 1;
                var completeFileUpload = string.Empty;
                // Marking the ID as in flight makes RetryTask skip this record; every early return
                // below removes it again so a later retry run can pick the record up.
                if (!RetryTask.guidIdList.Contains(jsonObj.ID))
                {
                    RetryTask.guidIdList.Add(jsonObj.ID);
                }
                if (!File.Exists(jsonObj.BackupPath))
                {
                    RetryTask.guidIdList.Remove(jsonObj.ID);
                    jsonObj.RetryCount = 6;//不存在压缩好的文件时  直接将重试次数设置为6  JsonHelper.ReadJsonInfo里面会过滤重试次数少于6的数据
                    JsonHelper.WriteJsonInfo(jsonObj);
                    return;
                }

                // The record is saved with the new count before any network call, so it stays on
                // disk for RetryTask to read if the steps below fail.
                JsonHelper.WriteJsonInfo(jsonObj);
                ApiResult<UploadReturnMsg> upLoadResult = null;
                try
                {
                    // Both IDs start as the empty Uuid text and are sent that way when the plan's
                    // user has no parent account.
                    string uuid = Uuid.Empty.ToString();
                    string AccountId = Uuid.Empty.ToString();
                    //获取主账号 存储目录
                    ApiResult<UserEntity> GetUserMessageRes = SendApi.GetSignParam<UserEntity>(new GetUserMessageByPlanidParam() { PlanId = jsonObj.PlanId }, ConfigurationManager.AppSettings.Get("HostUrl") + "Uploadplan/GetUserMessageByPlanid");
                    // A null Msg or a Result other than 1 counts as failure; nothing is retried
                    // here, and the saved record is left for RetryTask.
                    if (GetUserMessageRes.Msg == null || GetUserMessageRes.Result != 1)
                    {
                        Logger.ErrorOneInSecond(new PlanLog()
                        {
                            Log = GetUserMessageRes.ErrorMsg == null ? "获取主账号用户信息失败！" : GetUserMessageRes.ErrorMsg.ToString(),
                            BackUpFileName = jsonObj.BackupPath,
                            PlanId = jsonObj.PlanId
                        });
                        RetryTask.guidIdList.Remove(jsonObj.ID);
                        return;
                    }
                    uuid = GetUserMessageRes.Msg.ParentUserId;

                    //主账号和子账号设置当前备份目录在顶部文件夹
                    if (uuid != Uuid.Empty.ToString())
                    {
                        // When the plan's user has a parent (ParentUserId is not the empty Uuid),
                        // the parent's AccountId is fetched so it can be sent with the upload
                        // record.
                        ApiResult<UserEntity> GetUserMessageRes2 = SendApi.GetSignParam<UserEntity>(new GetUserByUserIdParam() { UserId = uuid }, ConfigurationManager.AppSettings.Get("HostUrl") + "UploadFile/GetUserByUserId");
                        if (GetUserMessageRes2.Msg == null || GetUserMessageRes2.Result != 1)
                        {
                            Logger.ErrorOneInSecond(new PlanLog()
                            {
                                Log = GetUserMessageRes.ErrorMsg == null ? "获取主账号用户信息失败！" : GetUserMessageRes.ErrorMsg.ToString(),
                                BackUpFileName = jsonObj.BackupPath,
                                PlanId = jsonObj.PlanId
                            });
                            RetryTask.guidIdList.Remove(jsonObj.ID);
                            return;
                        }
                        AccountId = GetUserMessageRes2.Msg.AccountId;
                    }

                    //文件上传写入数据库
                    //入库传入的path路径为网页OSS和API连接的中间路径
                    upLoadResult = SendApi.GetSignParam<UploadReturnMsg>(new UploadFileParam()
                    {
                        Address = jsonObj.UploadPathApi + "\\" + Path.GetFileName(jsonObj.BackupPath),
                        FileSize = (int)Math.Round(new FileInfo(jsonObj.BackupPath).Length / 1024.0, 0),
                        PassWord = jsonObj.PassWord,
                        Type = 1,
                        State = 2,
                        SaveOverDay = jsonObj.SavaDataDays,
                        Planid = jsonObj.PlanId,
                        ParentUserId = uuid,
                        ParentAccountId = AccountId,
                        IsRoleRootFolder = 1
                    }, ConfigurationManager.AppSettings.Get("HostUrl") + "UploadFile/UploadFile_AutoBak");
                    // FileSize above is the zip size in KB, rounded by Math.Round's default
                    // to-even rule: 1,536 bytes is 1.5 and becomes 2, and 2,560 bytes is 2.5 and
                    // also becomes 2. Address is UploadPathApi, a backslash and the zip's file
                    // name. A failed registration logs and returns without starting any upload.
                    if (upLoadResult.Msg == null || upLoadResult.Result != 1)
                    {
                        Logger.Error(new PlanLog()
                        {
                            Log = upLoadResult.ErrorMsg == null ? "文件信息记录写入数据库失败！" : upLoadResult.ErrorMsg.ToString(),
                            BackUpFileName = jsonObj.BackupPath,
                            PlanId = jsonObj.PlanId
                        });
                        RetryTask.guidIdList.Remove(jsonObj.ID);
                        return;
                    }
                    // The Id of the new server record is kept so the upload thread can report
                    // completion for it through UploadFile/UpdateState.
                    completeFileUpload = upLoadResult.Msg.Id;
                }
                catch (Exception ex)
                {
                    // Any exception while registering, including reading the file size, frees the
                    // ID and leaves the record for a later retry.
                    RetryTask.guidIdList.Remove(jsonObj.ID);
                    logger.Error("上传操作", ex);
                    Logger.Error(new PlanLog() { Log = "文件信息记录写入数据库失败！参数：" + ex.Message, BackUpFileName = jsonObj.BackupPath, PlanId = jsonObj.PlanId });
                    return;
                }

                try
                {
                    // Result is 1 at this point, since other results returned above; the STS keys,
                    // bucket and endpoint for the upload come from this same response.
                    if (upLoadResult.Result == 1)
                    {
                        // Counts the progress logs already written: a log is written once progress
                        // passes currProcess times 30, so there is at most one line per band,
                        // first above 0 and then above 30, 60 and 90.
                        int currProcess = 0;
                        string AccessKeyId = upLoadResult.Msg.AccessKeyID;
                        string AccessKeyScret = upLoadResult.Msg.AccessKeySecret;
                        string SecurityToken = upLoadResult.Msg.SecurityToken;
                        // The upload runs on its own thread, so ExecUploadZipFile returns and
                        // releases the lock while the transfer goes on; the ID stays in guidIdList
                        // until a completion callback or the catch below removes it.
                        Thread thread = new Thread(() =>
                        {
                            try
                            {
                                // The ResumableUpload app setting picks the upload path; a missing
                                // setting reads as false, and text other than true or false
                                // throws, which ends in the catch below.
                                if (Convert.ToBoolean(ConfigurationManager.AppSettings.Get("ResumableUpload")))
                                {
                                    ResumableUploadProgress resumableUploadProgress = delegate (double proc, double speed)
                                    {
                                        // Here proc is a percentage from 0 to 100. Trace: proc 10
                                        // logs and sets currProcess to 1, proc 25 is skipped, and
                                        // proc 35 logs and sets it to 2.
                                        if (proc > currProcess * 30)
                                        {
                                            currProcess++;
                                            logger.Info("上传速度：" + Math.Round(speed / 1024, 0) + "kb/s;  上传进度：" + proc);
                                            var p = new PlanLog();
                                            p.Log = "上传进度：" + proc.ToString() + "%  上传速度：" + Math.Round(speed / 1024, 0).ToString() + "kb/s ";
                                            p.BackUpFileName = jsonObj.BackupPath;
                                            p.PlanId = jsonObj.PlanId;
                                            Logger.InfoOneInSecond(p);
                                        }
                                        // Completion is detected only when proc equals exactly
                                        // 100. The ID is then freed, the JSON record deleted, and
                                        // the server told through UpdateState that file
                                        // completeFileUpload is done.
                                        if (proc == 100d)
                                        {
                                            logger.Info($"文件【" + Path.GetFileName(jsonObj.BackupPath) + "】上传成功。");

                                            RetryTask.guidIdList.Remove(jsonObj.ID);
                                            JsonHelper.DeleteCompleteFile(jsonObj.ID);
                                            SendApi.GetSignParam<string>(new UploadComplete() { FileId = completeFileUpload }, ConfigurationManager.AppSettings.Get("HostUrl") + "UploadFile/UpdateState");
                                            Logger.InfoOneInSecond(new PlanLog()
                                            {
                                                Log = "上传成功！",
                                                BackUpFileName = jsonObj.BackupPath,
                                                PlanId = jsonObj.PlanId
                                            });
                                            var p = new PlanLog();
                                            // The expiry is now plus SavaDataDays, so SavaDataDays
                                            // 7 shows a moment seven days ahead; it is computed
                                            // here only for the log message.
                                            p.Log = "文件<" + Path.GetFileName(jsonObj.BackupPath) + ">过期时间：" + DateTime.Now.AddDays(jsonObj.SavaDataDays).ToString() + ",逾期系统将自动删除文件！";
                                            p.BackUpFileName = jsonObj.BackupPath;
                                            p.PlanId = jsonObj.PlanId;
                                            Logger.InfoOneInSecond(p);
                                        }
                                    };
                                    // Passed to OssHandle to obtain fresh STS credentials from
                                    // UploadFile/GetSTS; the endpoint in the returned payload is
                                    // replaced with the one from the registration response.
                                    GetOssClient resumableOssClient = () =>
                                    {
                                        logger.Error($"刷新OSS_STS信息");
                                        var res = SendApi.GetSignParam<GetSTS>(new SignParam(), Path.Combine(ConfigurationManager.AppSettings["HostUrl"], "UploadFile/GetSTS"));
                                        res.Msg.EndPoint = upLoadResult.Msg.EndPoint;
                                        Logger.InfoOneInSecond(new PlanLog
                                        {
                                            Log = $"刷新OSS_STS信息{((res.Result == 1) ? "成功" : "失败")}！",
                                            BackUpFileName = jsonObj.BackupPath,
                                            PlanId = jsonObj.PlanId
                                        });
                                        // On failure this path frees the ID and returns null
                                        // instead of credentials.
                                        if (res.Result != 1)
                                        {
                                            RetryTask.guidIdList.Remove(jsonObj.ID);
                                            return null;
                                        }
                                        return res.Msg;
                                    };
                                    // The object key prefix is UploadPathOSS plus a slash; the
                                    // bucket, endpoint and first STS keys all come from the
                                    // registration response.
                                    OssHandle.ResumableUpLoadFiles(jsonObj.BackupPath, jsonObj.UploadPathOSS + "/", isUpdateBucket: true, upLoadResult.Msg.BucketName, upLoadResult.Msg.EndPoint, AccessKeyId, AccessKeyScret, SecurityToken, resumableUploadProgress, resumableOssClient, null);
                                }
                                else
                                {
                                    StreamProgressCallbackDelegate progressCallback = delegate (double proc, double speed)
                                    {
                                        // In this path proc is a fraction from 0 to 1, so it is
                                        // scaled to a whole percent first: proc 0.42 gives 42,
                                        // which passes 30 and logs when currProcess is 1.
                                        int percent = (int)Math.Round(proc * 100.0, 0);
                                        if (percent > currProcess * 30)
                                        {
                                            currProcess++;
                                            var p = new PlanLog();
                                            p.Log = "已上传：" + percent.ToString() + "%  当前速度：" + Math.Round(speed / 1024.0, 0) + "kb/s ";
                                            p.BackUpFileName = jsonObj.BackupPath;
                                            p.PlanId = jsonObj.PlanId;
                                            Logger.InfoOneInSecond(p);

                                        }
                                        // Completion needs proc to equal exactly 1.0; the steps
                                        // that follow match the resumable path.
                                        if (proc == 1.0)
                                        {
                                            RetryTask.guidIdList.Remove(jsonObj.ID);
                                            JsonHelper.DeleteCompleteFile(jsonObj.ID);
                                            SendApi.GetSignParam<string>(new UploadComplete() { FileId = completeFileUpload }, ConfigurationManager.AppSettings.Get("HostUrl") + "UploadFile/UpdateState");
                                            Logger.InfoOneInSecond(new PlanLog()
                                            {
                                                Log = "上传成功！",
                                                BackUpFileName = jsonObj.BackupPath,
                                                PlanId = jsonObj.PlanId
                                            });
                                            var p = new PlanLog();
                                            p.Log = "文件<" + Path.GetFileName(jsonObj.BackupPath) + ">过期时间：" + DateTime.Now.AddDays(jsonObj.SavaDataDays).ToString() + ",逾期系统将自动删除文件！";
                                            p.BackUpFileName = jsonObj.BackupPath;
                                            p.PlanId = jsonObj.PlanId;
                                            Logger.InfoOneInSecond(p);
                                        }
                                    };
                                    // Supplies fresh STS credentials for the non-resumable upload,
                                    // again with the registration endpoint forced in.
                                    GetOssClient getOssClient = () =>
                                    {
                                        var res = SendApi.GetSignParam<GetSTS>(new SignParam(), Path.Combine(ConfigurationManager.AppSettings["HostUrl"], "UploadFile/GetSTS"));
                                        res.Msg.EndPoint = upLoadResult.Msg.EndPoint;
                                        Logger.InfoOneInSecond(new PlanLog
                                        {
                                            Log = "GetSTS请求" + (res.Result == 1 ? "成功" : "失败") + "！",
                                            BackUpFileName = jsonObj.BackupPath,
                                            PlanId = jsonObj.PlanId
                                        });
                                        return res.Msg;
                                    };
                                    OssHandle.UpLoadFiles(jsonObj.BackupPath, jsonObj.UploadPathOSS + "/", isUpdateBucket: true, upLoadResult.Msg.BucketName, upLoadResult.Msg.EndPoint, AccessKeyId, AccessKeyScret, SecurityToken, progressCallback, getOssClient, null);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed transfer frees the ID so RetryTask can pick the record
                                // up again, and asks the server to delete the object at
                                // UploadPathOSS plus the file name.
                                RetryTask.guidIdList.Remove(jsonObj.ID);

                                Logger.ErrorOneInSecond(new PlanLog() { Log = "上传备份数据时出现异常！参数：" + ex.Message, BackUpFileName = jsonObj.BackupPath, PlanId = jsonObj.PlanId });
                                logger.Error("上传(备份)文件失败", ex);
                                SendApi.GetSignParam<string>(new DeleteFileParam() { Address = jsonObj.UploadPathOSS + Path.GetFileName(jsonObj.BackupPath) }, ConfigurationManager.AppSettings.Get("HostUrl") + "DeleteFile/DeleteFile");//OSS没上传完成  删除oss中对应的备份文件
                            }
                        });
                        thread.Start();
                    }
                    // Runs right after the thread starts, not after the upload finishes; the
                    // upload reads the zip at BackupPath, not the source.
                    if (jsonObj.IsDeleteOldFile) File.Delete(jsonObj.SourcePath);//入库成功 后删除源文件
                }
                catch (Exception ex)
                {
                    // Reached when something throws before or while the thread starts, or while
                    // deleting the source; the ID is freed and the server is asked to remove the
                    // OSS object.
                    RetryTask.guidIdList.Remove(jsonObj.ID);
                    Logger.ErrorOneInSecond(new PlanLog() { Log = "上传备份数据时出现异常！参数：" + ex.Message, BackUpFileName = jsonObj.BackupPath, PlanId = jsonObj.PlanId });

                    SendApi.GetSignParam<string>(new DeleteFileParam() { Address = jsonObj.UploadPathOSS + Path.GetFileName(jsonObj.BackupPath) }, ConfigurationManager.AppSettings.Get("HostUrl") + "DeleteFile/DeleteFile");//OSS没上传完成  删除oss中对应的备份文件

                    Logger.ErrorOneInSecond(new PlanLog() { Log = "上传备份数据失败，撤销备份！参数：" + ex.Message, BackUpFileName = jsonObj.BackupPath, PlanId = jsonObj.PlanId });

                    if (jsonObj.IsDeleteOldFile) File.Delete(jsonObj.SourcePath);//入库失败也要 删除源文件
                    logger.Error("上传OSS操作", ex);
                }
            }
        }

        /// <summary>
        /// 删除文件过期 接口返回文件信息
        /// </summary>
        /// <returns></returns>
        private static List<DeleteOverTimeFileView> SendDeleteOverDataDaysFile()
        {
            try
            {
                // Sends a signed request with an empty SignParam to
                // DeleteFile/DeleteOverDataDaysFile; it returns the Msg list, or null when there
                // is no result or the call throws.
                ApiResult<List<DeleteOverTimeFileView>> res = SendApi.GetSignParam<List<DeleteOverTimeFileView>>(new SignParam(), ConfigurationManager.AppSettings["HostUrl"] + "DeleteFile/DeleteOverDataDaysFile");
                if (res == null)
                {
                    return null;
                }
                else
                {
                    return res.Msg;
                }
            }
            catch (Exception ex)
            {
                logger.Error($"删除过期文件", ex);
                return null;
            }
        }
        /*压缩文件移到temp下的backuptemp*/
        /// <summary>
        /// 获取到过期文件的路径名
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetSavaDataDaysFileName(string filename)
        {
            // Builds the path by plain concatenation under the system temp folder's BackUpTemp
            // directory; it does not check that the file exists.
            string tempPath = System.IO.Path.GetTempPath();
            string backupTempDir = tempPath + "\\BackUpTemp";
            return backupTempDir + "\\" + filename;
        }

        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="targetPath"></param>
        /// <returns></returns>
        private static string GetFileName(string sourcePath, string targetPath, bool isDbFile)
        {
            string FileName = string.Empty;            //文件名称            
            if (Directory.Exists(sourcePath))         //目录判断            
            {
                // A directory's zip is named after the last segment split on backslashes plus a
                // 15-digit yyMMddHHmmssfff stamp, so D:\Data\Reports gives Reports_<stamp>.zip
                // under targetPath. A source ending in a backslash has an empty last segment,
                // which gives _<stamp>.zip.
                FileName = targetPath + "\\" + sourcePath.Split('\\')[sourcePath.Split('\\').Length - 1] + "_" + DateTime.Now.ToString("yyMMddHHmmssfff") + ".zip";
            }
            else if (File.Exists(sourcePath))       //文件判断            
            {
                // When isDbFile is true there is no timestamp, so each run targets the same zip
                // name.
                if (!isDbFile)
                    FileName = targetPath + "\\" + Path.GetFileName(sourcePath) + "_" + DateTime.Now.ToString("yyMMddHHmmssfff") + ".zip";
                else
                    FileName = targetPath + "\\" + Path.GetFileName(sourcePath) + ".zip";
            }
            else
                return "fail";
            return FileName;
        }
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="TartgetFile"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static string CompressFile(string Source, string TartgetFile, string password)
        {
            try
            {
                // The target folder is created on demand; File.Create then overwrites any existing
                // zip of the same name, as happens with repeated database-file backups.
                if (!Directory.Exists(Path.GetDirectoryName(TartgetFile)))
                    Directory.CreateDirectory(Path.GetDirectoryName(TartgetFile));
                using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(TartgetFile)))
                {
                    if (File.Exists(Source))
                    {

                        using (FileStream fileStream = File.Open(Source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            // Level 6 on SharpZipLib's 0 to 9 scale; an empty or null password
                            // yields an unencrypted zip.
                            zipStream.SetLevel(6);
                            zipStream.Password = string.IsNullOrEmpty(password) ? null : password;

                            int bytes;
                            byte[] data = new byte[4096];
                            ZipEntry entry = new ZipEntry(Path.GetFileName(Source));
                            entry.DateTime = DateTime.Now;

                            //创建一个新条目zipStream
                            zipStream.PutNextEntry(entry);
                            //从文件流（fileStream）读取字节到数据
                            do
                            {
                                // Copies in 4096-byte chunks until Read returns 0; the last Write,
                                // with 0 bytes, adds nothing.
                                bytes = fileStream.Read(data, 0, data.Length);
                                //将数据写入压缩文件
                                zipStream.Write(data, 0, bytes);
                            } while (bytes > 0);
                            zipStream.CloseEntry();

                        }
                    }
                    else if (Directory.Exists(Source))
                    {
                        zipStream.SetLevel(6);
                        zipStream.Password = string.IsNullOrEmpty(password) ? null : password;
                        Compress(Source, zipStream);
                        zipStream.Finish();
                        zipStream.Close();
                    }
                    else
                        return "fail";

                }
                // Returns the zip path on success; "fail" covers a missing source and any
                // exception.
                return TartgetFile;
            }
            catch
            {
                return "fail";

            }
        }
        /// <summary>
        /// 压缩单个文件夹
        /// </summary>
        /// <param name="source"></param>
        /// <param name="zipStream"></param>
        private static void Compress(string source, ZipOutputStream zipStream)
        {
            // Walks the tree depth first; only files produce entries, so empty folders are left
            // out of the zip.
            string[] filesystemEntries = Directory.GetFileSystemEntries(source);
            foreach (string fse in filesystemEntries)
            {
                if (Directory.Exists(fse))
                    Compress(fse, zipStream);
                else
                {
                    using (FileStream fileStream = File.Open(fse, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        byte[] data = new byte[4096];
                        // Entry names are the full path minus its root, so D:\Data\a.txt is stored
                        // as Data\a.txt and the archive keeps the folders from the drive root
                        // down.
                        ZipEntry entry = new ZipEntry(fse.Substring(Path.GetPathRoot(fse).Length));
                        entry.DateTime = DateTime.Now;
                        zipStream.PutNextEntry(entry);
                        int bytes;
                        do
                        {
                            bytes = fileStream.Read(data, 0, data.Length);
                            zipStream.Write(data, 0, bytes);
                        } while (bytes > 0);
                    }
                }
            }
        }
    }
}
