/*
 * Declares the optional command-line switches that the CommandLine parser fills from the program's
 * arguments, one property per flag.
 */
using CommandLine;

namespace Dorrevio.Service.BillingService;

    internal class Options
    {
        /// <summary>
        /// No Default is given, so this stays null when -c is omitted and the caller must pick a
        /// path.
        /// </summary>
        [Option( 'c', "conf", Required = false, HelpText = "Configuration file path (default ~/.config/cbu/billing.yaml).")]
        public string ConfigName { get; set; }

        [Option( 'i', "interactive", Default = false, Required = false, HelpText = "Prompt before running. This is the default.")]
        public bool Interactive { get; set; }

        [Option( 'n', "dryrun", Default = false, Required = false, HelpText = "Show the events that would be queued, but do not queue them.")]
        public bool DryRun { get; set; }

        [Option( 'f', "force", Default = false, Required = false, HelpText  = "Don't prompt for confirmation")]
        public bool Force { get; set; }
        
        [Option( 'v', "verbose", Default = false, Required = false, HelpText = "Verbose output  (print log messages >= INFO to stderr).")]
        public bool Verbose { get; set; }

        /// <summary>
        /// Debug and Verbose are separate flags, and nothing here stops both being set.
        /// </summary>
        [Option( 'D', "debug", Default = false, Required = false, HelpText = "Debug output (print log messages >= DEBUG to stderr).")]
        public bool Debug { get; set; }

        /// <summary>
        /// Has only a long name, so it can be set only as --log-tokens.
        /// </summary>
        [Option( "log-tokens", Default = false, Required = false, HelpText = "Log auth tokens in clear text (INSECURE - use only for troubleshooting).")]
        public bool LogTokens { get; set; }
    }
