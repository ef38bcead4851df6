/*
 * Numbers the file storage kinds from 1, so a default value of 0 matches neither.
 */
namespace CYDEVEX.Transverse.Enums;

public class FileEnums
{
    public enum StorageTypeEnum
    {
        DataBase = 1,
        Local = 2
    }
}
