using CommandLine;

namespace Dorrevio.Service.BillingService;

    internal static class Program
    {
        internal static int Main( string[] args ) =>
            Parser.Default.ParseArguments<Options>( args ).MapResult( Run, _ => 1 );

        /// <summary>
        /// Logs the configuration file under -v or -D, then asks before running unless -f is given without -i.
        /// </summary>
        static int Run( Options options )
        {
            var config = options.ConfigName ?? Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ), ".config/cbu/billing.yaml" );
            if ( options.Verbose || options.Debug )
                Console.Error.WriteLine( $"INFO: configuration file {config}" );
            if ( !options.Force || options.Interactive )
            {
                Console.Write( "Run? [y/N] " );
                if ( Console.ReadLine() != "y" )
                    return 1;
            }
            return 0;
        }
    }
