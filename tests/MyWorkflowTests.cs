/*
 * Tests drive an order form's approval route through an OrderFormHost, submitted as user jdoe from
 * name and value pairs. They then check the document's history lines, fields, rejected flag and
 * ended state. Most tests build a host with Submit and move it along with Approve or Reject. The
 * last test runs Program.Main against a scripted console and restores the real streams afterwards.
 */
namespace MIBERA.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using MIBERA.Example;
    using Xunit;

    /// <summary>The jobs of the order form's approval route, through MyWorkflow joined as the example joins it.</summary>
    public class MyWorkflowTests
    {
        /// <summary>
        /// The first two constants are the history lines for the two reviewers who take a form
        /// marked for deletion. MayEdit is the suffix added when the assigned step allows editing.
        /// Later history lines without it mark steps that do not allow editing.
        /// </summary>
        private const string Rami = "Assigned to Rami Fadi Nassar (RNASSAR)";
        private const string Layla = "Assigned to Layla Omar Farid (LFARID)";
        private const string MayEdit = ", who may edit the form";

        /// <summary>
        /// Reads the arguments as name, value, name, value. An odd count makes nameValues[i + 1]
        /// run past the end and throw IndexOutOfRangeException. A repeated name keeps its last
        /// value, because the indexer overwrites the earlier one.
        /// </summary>
        private static OrderFormHost Submit(params string[] nameValues)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                form[nameValues[i]] = nameValues[i + 1];
            }
            return new OrderFormHost("jdoe", form);
        }

        /// <summary>
        /// Calls Approve until Ended is set. It returns only if approving eventually ends the
        /// route.
        /// </summary>
        private static void ApproveUntilEnded(OrderFormHost order)
        {
            while (order.Ended == null)
            {
                order.Approve();
            }
        }

        [Fact]
        public void Submit_ImportsTheFormsControlsAndTheParameterValueForThoseLeftOut()
        {
            // Only two of the form's controls are supplied. The test expects each left-out control
            // to be imported as an empty string, not to be missing.
            OrderFormHost order = Submit("ctrlProductlistText", "Pens", "wfTextBoxOnly15236", "12");
            ApproveUntilEnded(order);

            Assert.Equal("completed", order.Ended);
            Assert.Equal("jdoe", order.Properties["Initiator"]);
            Assert.Equal("Pens", order.Properties["ctrlProductlistText"]);
            Assert.Equal("12", order.Properties["wfTextBoxOnly15236"]);
            foreach (string leftOut in new[] { "ctrlProductlistValue", "chkDelete", "wfTextBoxOnly15233", "wfTextBoxOnly15234", "wfTextBoxOnly15235", "wfTextBoxOnly15237" })
            {
                Assert.Equal("", order.Properties[leftOut]);
            }
            Assert.Equal(Guid.Empty, order.Properties["WFInstanceID"]);
        }

        [Fact]
        public void Condition4_SendsAnOrderMarkedForDeletionToRamiThenLaylaAndOthersToKarim()
        {
            // chkDelete "True" sends the form to the two reviewers in turn. Each approval adds an
            // "Approve by" line before the next assignment, so after one Approve the history holds
            // three entries.
            OrderFormHost marked = Submit("chkDelete", "True");
            marked.Approve();
            Assert.Equal(new[] { Rami + MayEdit, "Approve by RNASSAR", Layla + MayEdit }, marked.Document.History);
            marked.Approve();
            Assert.Equal("Approve by LFARID", marked.Document.History[3]);
            // Two approvals are not enough to end the route; more steps follow.
            Assert.Null(marked.Ended);

            // chkDelete "False" takes the other branch: a single, editable assignment to a
            // different reviewer.
            Assert.Equal(new[] { "Assigned to Karim Yusuf Daher (KDAHER)" + MayEdit }, Submit("chkDelete", "False").Document.History);
        }

        [Fact]
        public void ApproveToTheEnd_GoesThroughEveryReviewerBackToTheInitiatorAndCompletes()
        {
            OrderFormHost order = Submit("chkDelete", "True");
            ApproveUntilEnded(order);

            // After the return to the initiator, the remaining entries have neither the MayEdit
            // suffix nor an "Approve by" line.
            Assert.Equal(new[]
            {
                Rami + MayEdit, "Approve by RNASSAR", Layla + MayEdit, "Approve by LFARID",
                "Assigned to Ziad Amin Saleh (ZSALEH)" + MayEdit, "Approve by ZSALEH",
                "Assigned to Omar Basel Khoury (OKHOURY)" + MayEdit, "Approve by OKHOURY",
                "Assigned to Tariq Samir Haddad (THADDAD)" + MayEdit, "Approve by THADDAD",
                "Assigned to Hani Walid Mansour (HMANSOUR)", "Approve by HMANSOUR",
                "Assigned to the initiator (jdoe)" + MayEdit, Rami, Layla,
                "Assigned to Ziad Amin Saleh (ZSALEH)", "Assigned to Omar Basel Khoury (OKHOURY)", "Assigned to Tariq Samir Haddad (THADDAD)",
            }, order.Document.History);
            Assert.Equal("completed", order.Ended);
            Assert.False(order.Document.Rejected);

            // After completion the initiator may still edit. A reviewer is refused, and the field
            // keeps the initiator's value.
            order.Document.Edit("jdoe", "wfTextBoxOnly15233", "Rush");
            Assert.Throws<InvalidOperationException>(() => order.Document.Edit("ZSALEH", "wfTextBoxOnly15233", "Later"));
            Assert.Equal("Rush", order.Document.Fields["wfTextBoxOnly15233"]);
        }

        [Fact]
        public void Reject_AtTheNestedWait_MarksTheDocumentHandsItBackAndTerminates()
        {
            OrderFormHost order = Submit("chkDelete", "True");
            order.Approve();
            // Rejecting at the second reviewer's step hands the document back to the initiator
            // without the MayEdit suffix and terminates the route.
            order.Reject();

            Assert.Equal(new[] { Rami + MayEdit, "Approve by RNASSAR", Layla + MayEdit, "Reject by LFARID", "Assigned to the initiator (jdoe)" }, order.Document.History);
            Assert.True(order.Document.Rejected);
            Assert.Equal("terminated", order.Ended);
            // Once terminated, both Approve and Reject throw InvalidOperationException naming the
            // event they tried to raise. History stays at five entries, so the refused calls
            // record nothing.
            Assert.Contains("RaiseApproveDocumentWorkflowEvent", Assert.Throws<InvalidOperationException>(() => order.Approve()).Message);
            Assert.Contains("RaiseRejectDocumentWorkflowEvent", Assert.Throws<InvalidOperationException>(() => order.Reject()).Message);
            Assert.Equal(5, order.Document.History.Count);
        }

        [Fact]
        public void Edit_IsForTheAssigneeWhoseStepAllowsIt()
        {
            // No chkDelete is given. The test expects the editable assignment that "False"
            // produced earlier, so that reviewer may edit. The next Edit, by a user with no
            // editable step, is refused and leaves "Ink" in place.
            OrderFormHost order = Submit("ctrlProductlistText", "Pens");
            order.Document.Edit("KDAHER", "ctrlProductlistText", "Ink");
            Assert.Equal("Ink", order.Document.Fields["ctrlProductlistText"]);

            Assert.Throws<InvalidOperationException>(() => order.Document.Edit("HMANSOUR", "ctrlProductlistText", "Paper"));
            Assert.Equal("Ink", order.Document.Fields["ctrlProductlistText"]);
        }

        [Fact]
        public void Start_RunsTheReviewersLinesAndGoesOnAfterARefusedOne()
        {
            // Console streams are process-wide, so the originals are saved and put back in
            // finally, even if Main throws.
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            StringWriter printed = new StringWriter();
            try
            {
                // The script runs an approval, then an edit by a user who may not edit, then an
                // unknown "sign" command, then a reject, and finally an approve after termination.
                // Main is still expected to return 0.
                Console.SetIn(new StringReader("approve\nedit HMANSOUR chkDelete=True\nsign\nreject\napprove\n"));
                Console.SetOut(printed);
                Assert.Equal(0, Program.Main(new[] { "jdoe", "chkDelete=False" }));
            }
            finally
            {
                Console.SetIn(input);
                Console.SetOut(output);
            }

            string text = printed.ToString();
            Assert.Contains("  Refused: HMANSOUR may not edit this document.", text);
            Assert.Contains("> sign\n  Refused: ", text);
            Assert.Contains("  Reject by ZSALEH\n  Assigned to the initiator (jdoe)\nThe workflow terminated; the document is marked rejected.\n> approve\n  Refused: ", text);
        }
    }
}
