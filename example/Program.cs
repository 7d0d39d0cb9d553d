// The library's example: register, then create, list, find and get customer categories, and list branches.
// Usage: dotnet run --project example -- <service url> <app id> <app key>
using CalsaBex.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

public static class Program
{
    public static async Task Main(string[] args)
    {
        // Register takes app id, key and url in that order, so the command line's first argument,
        // the url, goes last. A missing argument or a non-numeric id throws here.
        Extensions.Register(long.Parse(args[1]), args[2], args[0]);

        var retail = await new CustomerCategory { code = "RT", name = "Retail" }.CreateCustomerCategory();
        var wholesale = await new CustomerCategory { code = "WS", name = "Wholesale" }.CreateCustomerCategory();
        Console.WriteLine($"created: {retail?.id} {retail?.name}, {wholesale?.id} {wholesale?.name}");

        Print("categories", await 1.ListCustomerCategories(), c => $"{c.id} {c.code} {c.name}");
        Print("found by name 'Retail'", await "Retail".FindCustomerCategories(1), c => $"{c.id} {c.code} {c.name}");

        var byCode = await "WS".GetCustomerCategory();
        Console.WriteLine($"got by code 'WS': {byCode?.id} {byCode?.name}");

        Print("branches", await 1.ListBranches(), b => $"{b.id} {b.code} {b.name}");
    }

    /// <summary>
    /// Writes the title, then one indented line per item; a null list prints the title alone
    /// instead of throwing.
    /// </summary>
    private static void Print<T>(string title, List<T> items, Func<T, string> line)
    {
        Console.WriteLine($"{title}:");
        foreach (var item in items ?? new List<T>())
        {
            Console.WriteLine("  " + line(item));
        }
    }
}
