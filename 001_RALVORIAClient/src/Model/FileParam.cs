/*
 * Signed request types for file operations: search, list, delete, update, edit, open, upload,
 * create, state change and download. Most of them take their key values through constructors whose
 * parameters share the property names. In those constructors `this.` is required, because without
 * it the parameter would just be assigned to itself. Properties that a constructor does not take
 * stay at their defaults until the caller sets them.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Client.SendHandler;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Windows;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// 文件共用的参数
    /// </summary>
    public class SearchFileCommonParam : SignParam
    {
        /// <summary>
        /// The only constructor, so a file id has to be supplied when the object is created.
        /// </summary>
        public SearchFileCommonParam(string fileId)
        {
            FileId = fileId;
        }

        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId { get; set; }
    }

    /// <summary>
    /// 查询文件列表（模糊匹配 搜索）
    /// </summary>
    public class SearchFilesListByNameParam : SignParam
    {
        public SearchFilesListByNameParam(string Name)
        {
            this.Name = Name;
        }
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }
    }
    /// <summary>
    /// 1.查询文件列表
    /// </summary>
    public class SearchFilesListParam : SignParam
    {
        /// <summary>
        /// Needs all four values up front, because no parameterless constructor is declared.
        /// </summary>
        public SearchFilesListParam(string ParentId, string ParentUserId, bool IsRootFolder, FileLevel FolderLevel)
        {
            this.ParentId = ParentId;
            this.ParentUserId = ParentUserId;
            this.IsRootFolder = IsRootFolder;
            this.FolderLevel = FolderLevel;
        }
        /// <summary>
        /// 父文件ID
        /// </summary>
        public string ParentId { get; set; }
        public string ParentUserId { get; set; }

        /// <summary>
        /// 是否根目录
        /// </summary>
        public bool IsRootFolder { get; set; }
        public FileLevel FolderLevel { get; set; }
}

    /// <summary>
    /// 查询当前文件层级下的文件
    /// </summary>
    public class SearchFolderListParam : SignParam
    {
        public string ParentUserId { get; set; }
        public bool IsHideRootFolder { get; set; }
        /// <summary>
        /// Sets only IsHideRootFolder; ParentUserId stays null until it is assigned.
        /// </summary>
        public SearchFolderListParam(bool IsHide)
        {
            IsHideRootFolder = IsHide;
        }
    }


    /// <summary>
    /// 删除文件
    /// </summary>
    public class DeleteFileParam:SignParam
    {
        /// <summary>
        /// Stores the caller's list as given, so later changes to that list show up in this
        /// request.
        /// </summary>
        public DeleteFileParam(List<string> FilesId)
        {
            this.FilesId = FilesId;
        }
        /// <summary>
        /// 文件Ids
        /// </summary>
        public List<string> FilesId { get; set; }
    }

    /// <summary>
    /// 文件更新接口
    /// </summary>
    public class UpdateFileParam:SignParam
    {
        public string FileId { get; set; }
        public Int64 NewSize { get; set; }
        public string NewName { get; set; }
        public string NewPath { get; set; }
        public string EditorId { get; set; }
        public string Address { get; set; }

        /// <summary>
        /// Fills only Address and NewName; FileId, NewPath and EditorId stay null and NewSize stays
        /// 0.
        /// </summary>
        public UpdateFileParam(string Address, string NewName)
        {
            this.Address = Address;
            this.NewName = NewName;
        }
        /// <summary>
        /// Leaves every field at its default, for callers that set the properties one by one.
        /// </summary>
        public UpdateFileParam()
        {
            
        }
    }
    /// <summary>
    /// 编辑文件
    /// </summary>
    public class EditFileParam : SignParam
    {
        /// <summary>
        /// The ossUserId argument goes into UserId.
        /// </summary>
        public EditFileParam(string fileId, string fileName, string filePath,string ossUserId)
        {
            FileId = fileId;
            FileName = fileName;
            FilePath = filePath;
            UserId = ossUserId;
        }
        /// <summary>
        /// Parameterless form; every field starts as null.
        /// </summary>
        public EditFileParam()
        {
        }
        public string UserId { get; set; }
        public string FileId { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
    }
    /// <summary>
    /// 打开文件
    /// </summary>
    public class OpenFileParam : SignParam
    {
        /// <summary>
        /// Has no constructor of its own, so all members, including FileObj and EditInfo, are set
        /// through their properties.
        /// </summary>
        public FilesEntity FileObj { get; set; }
        public string FileId { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public bool EditAllow { get; set; }
        /// <summary>
        /// Holds the editurl and token pair returned for editing.
        /// </summary>
        public WpsEditUrlRetParam EditInfo { get; set; }
    }
    /// <summary>
    /// 文件上传
    /// </summary>
    public class UploadFileParam : SignParam
    {
        /// <summary>
        /// Same as the next overload but leaves State at default(FileState), the enum member whose
        /// value is 0.
        /// </summary>
        public UploadFileParam(string Address, long FileSize, FileType Type, int? SaveOverDay, string Planid,string ParentUserId,int IsRoleRootFolder)
        {
            this.Address = Address;
            this.FileSize = FileSize;
            this.Type = Type;
            this.SaveOverDay = SaveOverDay;
            this.Planid = Planid;
            this.ParentUserId = ParentUserId;
            this.IsRoleRootFolder = IsRoleRootFolder;
        }
        /// <summary>
        /// Adds an explicit State; the other seven arguments are stored the same way.
        /// </summary>
        public UploadFileParam(string Address, long FileSize, FileType Type, FileState State, int? SaveOverDay, string Planid,string ParentUserId,int IsRoleRootFolder)
        {
            this.Address = Address;
            this.FileSize = FileSize;
            this.Type = Type;
            this.State = State;
            this.SaveOverDay = SaveOverDay;
            this.Planid = Planid;
            this.ParentUserId = ParentUserId;
            this.IsRoleRootFolder = IsRoleRootFolder;
        }

        /// <summary>
        /// Lets CreateFileParam, whose implicit constructor calls this one, start with every field
        /// empty.
        /// </summary>
        public UploadFileParam()
        {
            
        }
        public string Address { get; set; }
        public Int64 FileSize { get; set; }
        public FileType Type { get; set; }
        public FileState State { get; set; }
        /// <summary>
        /// Nullable, so a request can leave the save period unset instead of sending 0.
        /// </summary>
        public int? SaveOverDay { get; set; }

        public string ParentUserId { get; set; }
        public string Planid { get; set; }

        /// <summary>
        /// An int rather than a bool, so the flag is sent as a number.
        /// </summary>
        public int IsRoleRootFolder { get; set; }
    }

    /// <summary>
    /// Inherits the upload fields through the parameterless base constructor and adds FileId,
    /// OSSPath and a document type.
    /// </summary>
    public class CreateFileParam : UploadFileParam
    {
        public string FileId { get; set; }    
        public string OSSPath { get; set; }    
        /// <summary>
        /// Starts as DocTypeEnum.Create unless the caller sets it.
        /// </summary>
        public DocTypeEnum docType { get; set; } = DocTypeEnum.Create;
    }


    /// <summary>
    /// 更新文件状态
    /// </summary>
    public class UpdataStateFileParam : SignParam
    {
        /// <summary>
        /// Single-id request; the id has to be given when the object is created.
        /// </summary>
        public UpdataStateFileParam(string FileId)
        {
            this.FileId = FileId;
        }
        public string FileId { get; set; }
    }

    /// <summary>
    /// 下载文件
    /// </summary>
    public class DownloadFileParam : SignParam
    {
        /// <summary>
        /// Same pattern as UpdataStateFileParam: the id is fixed at construction and can still be
        /// changed later through the setter.
        /// </summary>
        public DownloadFileParam(string FileId)
        {
            this.FileId = FileId;
        }

        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId { get; set; }

    }
}
