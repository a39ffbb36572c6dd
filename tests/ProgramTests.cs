/*
 * Runs Program.Main end to end through a redirected console: each test feeds an answer on standard
 * input, discards standard output, and checks the exit code or the standard error text.
 */
using Xunit;

namespace Dorrevio.Service.BillingService;

    public class ProgramTests
    {
        static readonly StringWriter Error = new();

        static int Start( string input, params string[] args )
        {
            // Error is static and shared, so it is emptied here so each assertion sees only the
            // latest run.
            Error.GetStringBuilder().Clear();
            Console.SetError( Error );
            Console.SetOut( new StringWriter() );
            Console.SetIn( new StringReader( input ) );
            return Program.Main( args );
        }

        [Fact]
        public void HelpListsAllOptions()
        {
            // The default parser writes help to standard error, so the option names are found in
            // Error.
            Start( "", "--help" );
            foreach ( var name in new[] { "-c, --conf", "-i, --interactive", "-n, --dryrun", "-f, --force", "-v, --verbose", "-D, --debug", "--log-tokens" } )
                Assert.Contains( name, Error.ToString() );
        }

        [Theory]
        [InlineData( "-d" )]
        [InlineData( "-l" )]
        public void BadCommandLineFails( string arg ) => Assert.Equal( 1, Start( "y", arg ) );

        [Fact]
        public void AnswerDecidesUnlessForced()
        {
            Assert.Equal( 1, Start( "no" ) );
            Assert.Equal( 0, Start( "y" ) );
            // -f alone skips the prompt, so "n" still returns 0, while adding -i brings the prompt
            // back.
            Assert.Equal( 0, Start( "n", "-f" ) );
            Assert.Equal( 1, Start( "n", "-f", "-i" ) );
        }

        [Fact]
        public void VerboseLogsConfigFile()
        {
            Start( "y", "-c", "a.yaml" );
            // Without -v or -D nothing is logged.
            Assert.Empty( Error.ToString() );
            Start( "y", "-v", "-c", "a.yaml" );
            Assert.Contains( "a.yaml", Error.ToString() );
            Start( "y", "-D" );
            Assert.Contains( Environment.GetFolderPath( Environment.SpecialFolder.UserProfile ) + "/.config/cbu/billing.yaml", Error.ToString() );
        }
    }
