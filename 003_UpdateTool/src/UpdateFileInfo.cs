/*
 * Describes one application update: its executable and plain names, folders, version, description,
 * resource archive, service name, and forced and test flags. A single static instance carries this
 * record between windows, and DownFileProcess reads ForcedUp from it on load. The string
 * properties store a new value and raise change notification through BaseModel only when it
 * differs from the current one. ServiceName, ForcedUp and ifTestVersion store the new value
 * without notifying.
 */
namespace UpdateTool
{
    public class UpdateFileInfo : BaseModel
    {
        /// <summary>
        /// Null until a caller assigns it, so it must be set before any window that reads it loads.
        /// </summary>
        public static UpdateFileInfo updatefileinfo
        {
            get;
            set;
        }
        private string softexename;//app程序名称(带后缀.exe)
        public string SoftExeName
        {
            get { return softexename; }

            set {
                // Strings are compared by value here, so assigning equal text, or null over null,
                // raises no notification.
                if (softexename != value)
                {
                    softexename = value;
                    // nameof keeps the reported name in step with the property if the property is
                    // renamed.
                    OnPropertyChanged(nameof(SoftExeName));
                }
            }
        }

        private string updatefiledir;//要升级文件的目录
        public string UpdateFileDir
        {
            get { return updatefiledir; }

            set
            {
                if (updatefiledir != value)
                {
                    updatefiledir = value;
                    OnPropertyChanged(nameof(UpdateFileDir));
                }
            }
        }
    
        private string appdir;//app目录
        public string AppDir
        {
            get { return appdir; }

            set
            {
                if (appdir != value)
                {
                    appdir = value;
                    OnPropertyChanged(nameof(AppDir));
                }
            }
        }

        private string softname;
        public string SoftName//app程序名称(不带后缀)
        {
            get { return softname; }

            set
            {
                if (softname != value)
                {
                    softname = value;
                    OnPropertyChanged(nameof(SoftName));
                }
            }
        }

        private string appversion;
        public string AppVersion//app程序版本
        {
            get { return appversion; }

            set
            {
                if (appversion != value)
                {
                    appversion = value;
                    OnPropertyChanged(nameof(AppVersion));
                }
            }
        }

        private string desc;
        public string Desc//app程序描述
        {
            get { return desc; }

            set
            {
                if (desc != value)
                {
                    desc = value;
                    OnPropertyChanged(nameof(Desc));
                }
            }
        }

        private string resourcename;
        public string ResourceName//app程序资源zip文件名
        {
            get { return resourcename; }

            set
            {
                if (resourcename != value)
                {
                    resourcename = value;
                    OnPropertyChanged(nameof(ResourceName));
                }
            }
        }

        private string servicename;
        public string ServiceName//app程序服务名称
        {
            get { return servicename; }

            set
            {
                // No notification is raised here, so bindings are not told when the service name
                // changes.
                if (servicename != value)
                    servicename = value;
            }
        }

        private bool forcedup;//是否强制更新
        public bool ForcedUp
        {
            get { return forcedup; }

            set
            {
                // Decides whether DownFileProcess navigates to the upgrade page immediately or
                // waits for a button click.
                if (forcedup != value)
                    forcedup = value;
            }
        }


        /// <summary>
        /// Starts false; like ForcedUp, its setter stores the value without notifying bindings.
        /// </summary>
        private bool iftestversion=false;//是否测试版本
        public bool ifTestVersion { get
            {
                return iftestversion;
            }

            set
            {
                if (iftestversion != value)
                    iftestversion = value;
            }
        }


    }
}
