using System;
using System.ComponentModel;

namespace RALVORIA.Common
{
    /// <summary>
    /// Base of every signed request. SendApi fills the signature fields (Time, Random, Sig and the
    /// caller's identity) before sending; the rest are set by the caller.
    /// </summary>
    [Serializable]
    public class SignParam
    {
        /// <summary>Unix time in seconds.</summary>
        public int Time { get; set; }

        /// <summary>Nonce, 0..99 999 999.</summary>
        public int Random { get; set; }

        /// <summary>MD5 of user name, password form, Time and Random (see SendApi).</summary>
        public string Sig { get; set; }

        public string PhoneNumb { get; set; }

        public string ChkCode { get; set; }

        public string OpenId { get; set; }

        public string UnionId { get; set; }

        public string UserName { get; set; }

        public string ParentLoginUserName { get; set; }

        public string Version { get; set; }

        public int WxLoginType { get; set; }

        /// <summary>Machine id, sent when a WeChat login binds this PC.</summary>
        public string CSN { get; set; }
    }

    /// <summary>
    /// A signed request that is also a bindable list item: it raises PropertyChanged.
    /// </summary>
    [Serializable]
    public class ViewModelSignParam : SignParam, INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Marks a type that may be deep-copied (ObjectCopy.Clone).
    /// </summary>
    public interface IClone
    {
    }
}
