using System.ComponentModel;

namespace UpdateTool
{
    /// <summary>
    /// 项目中所有数据模块的基类
    /// </summary>
    public class BaseModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 通知属性改变
        /// </summary>
        /// <param name="propertyName"></param>
        protected void OnPropertyChanged(string propertyName)
        {
            // PropertyChanged is null while nothing has subscribed, so raising it without this
            // check would throw.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
