/*
 * Picks the data contract type named by the first argument from the two contract assemblies, reads
 * one instance of it as JSON from standard input, and writes that same instance to standard output
 * twice: first as XML, then as JSON, each followed by a newline. It exits with 1 if no type
 * matches and 0 otherwise.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Melrotix.Altetor.AOAServiceContract;
using Melrotix.Altetor.GeneralService;

namespace Melrotix.Altetor.Example
{
    /// <summary>
    /// Reads a contract as JSON from standard input and writes it back as XML and as JSON
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var name = args.Length > 0 ? args[0] : "";
            // Matches on the Name set in each type's DataContractAttribute, not on the CLR class
            // name; types without the attribute yield null and never match.
            var type = new[] { typeof(ErrorResult).Assembly, typeof(AccountStatusRequest).Assembly }
                .SelectMany(assembly => assembly.GetTypes())
                .FirstOrDefault(t => t.GetCustomAttribute<DataContractAttribute>()?.Name == name);
            if (type == null)
            {
                Console.Error.WriteLine("unknown contract: " + name);
                return 1;
            }

            // The same runtime type drives all three serializers, so the XML and JSON output carry
            // the contract's wire names and member order.
            var value = new DataContractJsonSerializer(type).ReadObject(Console.OpenStandardInput());
            using (var output = Console.OpenStandardOutput())
            {
                new DataContractSerializer(type).WriteObject(output, value);
                output.WriteByte((byte)'\n');
                new DataContractJsonSerializer(type).WriteObject(output, value);
                output.WriteByte((byte)'\n');
            }
            return 0;
        }
    }
}
