using System;

namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 引用设置页面
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void SetListHandler(object sender, object msg);

    /// <summary>
    /// 设置页面回显，
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void SetMessageHandler(object sender, object msg);

    /// <summary>
    /// 登录页面
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void LoginHandler(object sender, object msg);

    /// <summary>
    /// 完成页ID刷新
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void RegisterHandler(object sender, object msg);

    /// <summary>
    /// 密码页面
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void PwdHandler(object sender, object msg);

    /// <summary>
    /// 主界面
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void MainHandler(object sender, object msg);

    /// <summary>
    /// 以数据形式返回后台数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void DataHandler(object sender, object msg);

    /// <summary>
    /// 刷新选中文件夹
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void SelectFolderHandler(object sender, object msg);
    /// <summary>
    /// 文件重命名
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void ReNameHandler(object sender, object msg);

    /// <summary>
    /// 公告操作
    /// </summary>
    /// <param name="data"></param>
    /// <param name="msg"></param>
    /// <param name="callBack"></param>
    public delegate void MainCallBackHandler(object data, object msg,Action<CopyFormEnum, bool> callBack);

    /// <summary>
    /// Takes the same (sender, msg) pair as the other handlers here. msg is object, so each
    /// receiver must cast it to whatever type the raiser passed, and a wrong cast throws only at
    /// run time.
    /// </summary>
    public delegate void SelUserHandler(object sender, object msg);

    /// <summary>
    /// 分享文件操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void ShareFileHandler(object sender, object msg);


    /// <summary>
    /// 计划列表操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void PlanLogHandler(object sender, object msg);

    /// <summary>
    /// 在线编辑文档
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void EditDocHandler(object sender, object msg);

    /// <summary>
    /// 在线新增文档
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void NewDocHandler(object sender, object msg);



    /// <summary>
    /// 管理员页面操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void AccountManageHandler(object sender, object msg);

    /// <summary>
    /// 文件页面操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void FileManageHandler(object sender,object msg);
}
