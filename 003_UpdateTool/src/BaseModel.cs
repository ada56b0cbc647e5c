/*
 * Base class that gives data models change notification: a subclass calls OnPropertyChanged with a
 * property's name after setting it, and bound views re-read that property.
 */
using System.ComponentModel;

namespace UpdateTool
{
    /// <summary>
    /// 基类Model继承此基类,统一数据管理.
    /// 项目中所有数据模块的基类
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        /// <summary>
        /// 属性改变委托处理事件.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 刷新对应的属性,接口实现内容.
        /// 通知属性改变
        /// </summary>
        /// <param name="propertyName">属性名称.</param>
        protected internal virtual void OnPropertyChanged(string propertyName)
        {
            // PropertyChanged is null while nothing has subscribed, so raising it without this
            // check would throw.
            if (this.PropertyChanged != null)
            {
                // The sender passed is this model, so one handler can serve several instances.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
