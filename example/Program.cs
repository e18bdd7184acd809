/*
 * Drives the client library from the command line with an API key, a user name and a password. A
 * refused or unreachable sign-in comes back as a SessionResult, not an exception. The exit code is
 * 0 after the session ends, 1 on refusal and 2 on wrong arguments.
 */
using System;
using Obnono.DataServices.API.Web;
using Obnono.DataServices.API.Web.Schema.Watchlists;
using Obnono.DataServices.API.Web.Securities;
using Obnono.DataServices.API.Web.Watchlists;

namespace Example
{
    /// <summary>
    /// Signs in, prints a stock quote and a watch list in XML, and ends the session.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: Example.exe API-KEY USER-NAME PASSWORD");
                return 2;
            }
            // A fresh GUID serves as the HTTP session id for this run, and the loopback address
            // stands as the client's IP.
            var library = new ServiceLibrary(args[0], Guid.NewGuid().ToString(), "127.0.0.1");
            var session = library.CreateSession(args[1], args[2]);
            if (!session.IsSuccess)
            {
                Console.WriteLine("Sign-in refused: " + session.ErrorMessage);
                return 1;
            }
            Console.WriteLine("Signed in as {0}; rights: {1}; last sign-in: {2}", session.DisplayName, string.Join(", ", session.SecurityRights), session.LastLogin);

            // Get sets each object to JSON. The watch list switches to XML and picks its columns
            // before the request goes out.
            Console.WriteLine(library.Get<StockQuote>().GetStockQuoteData("BHP"));
            Console.WriteLine(library.Get<WatchListManager>()
                .ForFormat(OutputFormatter.Xml)
                .WithColumns(WatchListColumns.SymbolCode, WatchListColumns.Description, WatchListColumns.Last)
                .GetWatchList("Favourites"));

            library.EndSession();
            Console.WriteLine("Session ended.");
            return 0;
        }
    }
}
