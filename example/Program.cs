/*
 * Runs the order example from the console. Main builds an OrderFormHost from the command line,
 * which starts MyWorkflow, and then feeds each line from standard input to Approve, Reject or
 * Document.Edit. After the start and after every line, the report closure prints only the History
 * entries added since its last call. It also prints the workflow's end once, from the host's Ended
 * and Properties.
 */
namespace MIBERA.Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The start: submits the order form as INITIATOR with NAME=VALUE controls, then reads the reviewers' lines from
    /// standard input (approve, reject, edit USER NAME=VALUE) and prints what each did to the document.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            OrderFormHost order;
            try
            {
                if (args.Length == 0)
                {
                    throw new InvalidOperationException("usage: Example INITIATOR [NAME=VALUE ...], then lines: approve | reject | edit USER NAME=VALUE");
                }
                // With the runtime shown, Start runs the workflow on this thread until it waits,
                // so its first assignments are already in History when report runs below.
                order = new OrderFormHost(args[0], new Dictionary<string, string>(args.Skip(1).Select(NameValue)));
            }
            catch (InvalidOperationException e)
            {
                Console.Error.WriteLine(e.Message);
                // Exit code 2 covers both a missing INITIATOR and a malformed NAME=VALUE argument.
                // No workflow is started for either.
                return 2;
            }
            Console.WriteLine("Started MyWorkflow " + order.Instance.InstanceId + " for " + args[0] + ".");
            // The number of History entries already written. Report skips these, so each entry is
            // printed once.
            int printed = 0;
            bool endPrinted = false;
            Action report = () =>
            {
                foreach (string entry in order.Document.History.Skip(printed))
                {
                    Console.WriteLine("  " + entry);
                }
                printed = order.Document.History.Count;
                if (order.Ended != null && !endPrinted)
                {
                    endPrinted = true;
                    // A rejected document wins over the properties. Otherwise only string-valued
                    // properties are listed, or a bare "." when the instance ended as terminated
                    // and Properties is still null.
                    Console.WriteLine("The workflow " + order.Ended + (order.Document.Rejected ? "; the document is marked rejected." : order.Properties == null ? "." : ": " +
                        string.Join(", ", order.Properties.Where(property => property.Value is string).Select(property => property.Key + "=" + property.Value))));
                }
            };
            report();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Console.WriteLine("> " + line);
                // A limit of three pieces keeps spaces inside the edited value. For example, "edit
                // bob Note=two words" gives "edit", "bob" and "Note=two words".
                string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    // Once the instance has closed, the runtime no longer knows it and throws
                    // InvalidOperationException. That lands in the Refused branch below.
                    if (words.Length == 1 && words[0] == "approve")
                    {
                        order.Approve();
                    }
                    else if (words.Length == 1 && words[0] == "reject")
                    {
                        order.Reject();
                    }
                    else if (words.Length == 3 && words[0] == "edit")
                    {
                        KeyValuePair<string, string> field = NameValue(words[2]);
                        order.Document.Edit(words[1], field.Key, field.Value);
                    }
                    else
                    {
                        throw new InvalidOperationException("Expected approve, reject or edit USER NAME=VALUE.");
                    }
                }
                catch (InvalidOperationException e)
                {
                    // Refused lines leave the loop running, and report still runs so nothing
                    // already recorded is missed.
                    Console.WriteLine("  Refused: " + e.Message);
                }
                report();
            }
            return 0;
        }

        private static KeyValuePair<string, string> NameValue(string text)
        {
            int equals = text.IndexOf('=');
            // A result of -1 means there is no '=' and 0 means an empty name; both are refused.
            // The split is at the first '=', so "a=b=c" gives a and "b=c", while "a=" gives an
            // empty value.
            if (equals < 1)
            {
                throw new InvalidOperationException("Expected NAME=VALUE, not '" + text + "'.");
            }
            return new KeyValuePair<string, string>(text.Substring(0, equals), text.Substring(equals + 1));
        }
    }
}
