/*
 * Calls the service client's GetMessage, IsKeyValid and GetKey in turn with command-line values,
 * printing each reply; returns 1 if fewer than six arguments are given.
 */
namespace WelraTro {
    class Program {
        
        static int Main(string[] args) {
            if (args.Length < 6) {
                System.Console.WriteLine("usage: mono Example.exe GPSiteName key GPVersion ProductID DBName NumberOfUsers");
                return 1;
            }
            var client = new CRMDataServiceClient();
            System.Console.WriteLine("GetMessage: " + client.GetMessage());
            System.Console.WriteLine("IsKeyValid: " + client.IsKeyValid(args[0], args[1]));
            string NewRegKey;
            System.DateTime NewExpirationDate;
            // GetKey takes the key before the site name, the reverse of IsKeyValid; int.Parse
            // throws on a non-numeric version or user count.
            int code = client.GetKey(out NewRegKey, out NewExpirationDate, args[1], args[0], int.Parse(args[2]), args[3], args[4], int.Parse(args[5]));
            System.Console.WriteLine("GetKey: " + code + ", NewRegKey \"" + NewRegKey + "\", NewExpirationDate " + NewExpirationDate.ToString("o"));
            client.Close();
            return 0;
        }
    }
}
