/*
 * String constants matching the Report, Config and Delta function choices.
 */
namespace MagellanAPP
{
    public class Function
    {
        public const string Report = "Report";
        public const string Config = "Config";
        public const string Delta = "Delta";
    }
}
