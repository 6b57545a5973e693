/*
 * Pairs a string-to-string Config dictionary with a set of named string fields.
 */
namespace Billing.Shared.DataTranferObjects
{
    public class ConfigDto
    {
        /// <summary>
        /// These are static and not readonly, so an assignment anywhere changes the values for
        /// every user of ConfigDto.
        /// </summary>
        public static string config_PAG = "PAG";
        public static string config_ECO61 = "ECO6.1";
        public static string config_ECO61_min = "ECO6.1_min";
        public static string config_ECO61_max = "ECO6.1_max";
        public static string config_ECO74 = "ECO7.4";
        public static string config_ECO74_min = "ECO7.4_min";
        public static string config_ECO74_max = "ECO7.4_max";
        public static string config_DIASRF = "DIASRF";
        public Dictionary<string, string> Config { get; set; } = new Dictionary<string, string>();
    }
}
