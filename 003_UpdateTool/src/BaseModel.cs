using System.ComponentModel;

namespace UpdateTool
{
    /// <summary>
    /// 基类Model继承此基类,统一数据管理.
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        /// <summary>
        /// 属性改变委托处理事件.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 刷新对应的属性,接口实现内容.
        /// </summary>
        /// <param name="propertyName">属性名称.</param>
        protected internal virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
