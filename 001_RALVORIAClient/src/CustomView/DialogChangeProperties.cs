/*
 * Message codes count up from CDM_FIRST, so CDM_GETSPEC shares 0x464 and CDM_SETDEFEXT is 0x46A.
 */
namespace RALVORIA.Client.CustomView
{
    public enum DialogChangeProperties
    {
        CDM_FIRST = 0x464,
        CDM_GETSPEC = CDM_FIRST,
        CDM_GETFILEPATH,
        CDM_GETFOLDERPATH,
        CDM_GETFOLDERIDLIST,
        CDM_SETCONTROLTEXT,
        CDM_HIDECONTROL,
        CDM_SETDEFEXT,
    }
}
