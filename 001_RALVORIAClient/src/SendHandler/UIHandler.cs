namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 添加管理员页面操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void AddAccountManageHandler(object sender, object msg);

    /// <summary>
    /// 编辑管理员页面操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void EditAccountManageHandler(object sender, object msg);

    /// <summary>
    /// 编辑角色
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void EditRoleHandler(object sender, object msg);

    /// <summary>
    /// 编辑文档
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void EditLabelHandler(object sender, object msg);

    /// <summary>
    /// 编辑密码
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="msg"></param>
    public delegate void FilePwdHandler(object sender,object msg);
}
