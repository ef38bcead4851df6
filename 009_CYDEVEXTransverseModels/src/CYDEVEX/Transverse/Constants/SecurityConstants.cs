/*
 * Lists the functionality kind values, all in camelCase, such as "tab", "modalBar" and
 * "printFormat", held as const fields of the nested TipoFuncionalidad class.
 */
namespace CYDEVEX.Transverse.Constants
{
    public class SecurityConstants
    {
        public class TipoFuncionalidad
        {
            public const string Tab = "tab";
            public const string ModalBar = "modalBar";
            public const string Form = "form";
            public const string Separator = "separator";
            public const string Action = "action";
            public const string Menu = "menu";
            public const string PrintFormat = "printFormat";
        }
    }
}
