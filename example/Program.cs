/*
 * Runs one points sale from start to finish through ApiHelper and ToastHelper. Login has to come
 * first: its company gives the company_id that Save and CustomerMileage take, and it is also the
 * company passed to the Alimtalk call. The Alimtalk call reports the balance read back after Save.
 */
using System;
using NordeNex.Core;

namespace Example
{
    /// <summary>
    /// A store's everyday flow: log in, save a customer's points, read the balance, send the
    /// save-mileage Alimtalk. Usage: mono Example.exe PHONE POINTS
    /// </summary>
    public class Program
    {
        private const string COMPANY_ID = "pointshop";
        private const string COMPANY_PWD = "point1234";

        public static int Main(string[] args)
        {
            var company = ApiHelper.Company.Login(COMPANY_ID, COMPANY_PWD);
            if (company == null)
            {
                Console.WriteLine("Login failed: is the stand-in server running?");
                return 1;
            }
            Console.WriteLine("Store: {0}", company.company_name);

            // The arguments are not checked. With fewer than two, indexing throws
            // IndexOutOfRangeException, and a POINTS that is not a whole number makes int.Parse
            // throw FormatException.
            string hpNo = ConvertHelper.AutoHyphen(args[0]);
            int points = int.Parse(args[1]);
            Console.WriteLine("Customer: {0}, points to save: {1}", hpNo, points);

            ApiHelper.Transaction.Save(hpNo, company.company_id, points, 0, "N", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 0);
            var mileage = ApiHelper.Transaction.CustomerMileage(company.company_id, hpNo);
            Console.WriteLine("New balance: {0} (visits: {1})", mileage.mileage, mileage.visit_count);

            var alimtalk = ToastHelper.SendSaveMileageAlimtalk(company, points, mileage.mileage, hpNo, mileage.customer_id);
            foreach (var result in alimtalk.message.sendResults)
                Console.WriteLine("Alimtalk to {0}: {1} {2}", result.recipientNo, result.resultCode, result.resultMessage);
            return 0;
        }
    }
}
