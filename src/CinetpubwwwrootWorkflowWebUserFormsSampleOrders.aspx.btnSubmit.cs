/*
 * Defines a sequential approval workflow for an order form whose whole activity tree is built in
 * InitializeComponent, which the constructor calls. A run first executes importPageActivity1, then
 * a rule-driven IfElse, then several approval stages, then a step for the initiator, a second
 * IfElse, and three closing employee steps. Each approval stage is an EmployeeActivity followed by
 * a ListenActivity that waits for either an approve event or a reject event. Whichever event fires
 * first wins. An approval lets the sequence go on, while a rejection runs an InitiatorActivity and
 * then a TerminateActivity, which ends the instance. The registered dependency properties hold
 * per-instance values: the instance id, the initiator, the document and the form fields.
 */
namespace MIBERA
{
    using System;
    using System.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    using MIBERA.Workflow.Activities;
    using System.Collections.Generic;
    using MIBERA.Workflow.DocumentBase;
    using System.Data;
    
    /// <summary>
    /// Links the class to its markup source file together with a checksum of that file; the
    /// checksum is kept exactly as given.
    /// </summary>
    [System.Workflow.ComponentModel.Compiler.WorkflowMarkupSourceAttribute(@"C:\inetpub\wwwroot\Workflow\Runtime\CurrentWorkflows\CinetpubwwwrootWorkflowWebUserFormsSampleOrders.aspx.btnSubmit.xoml", "F6A33D019C5D9FFB2661EB25B1288FD5")]
    public class MyWorkflow : MIBERA.Workflow.Activities.SquentialWF
    {
        
        /// <summary>
        /// The activity tree has to exist before the runtime can schedule this workflow, so
        /// construction has to go through InitializeComponent.
        /// </summary>
        public MyWorkflow()
        {
            InitializeComponent();
        }
        
        #region Designer generated code
        
        /// <summary>
        /// The static key registers WFInstanceID as a Guid property owned by MyWorkflow; the value
        /// itself is stored per workflow instance through GetValue and SetValue.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty WFInstanceIDProperty = System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(System.Guid), typeof(MyWorkflow));
        
        public System.Guid WFInstanceID
        {
            get
            {
                return ((System.Guid)(base.GetValue(MyWorkflow.WFInstanceIDProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.WFInstanceIDProperty, value);
            }
        }
        
        /// <summary>
        /// Registers Initiator as a string property; the wrapper below only casts whatever GetValue
        /// returns.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty InitiatorProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));
        
        public string Initiator
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.InitiatorProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.InitiatorProperty, value);
            }
        }
        
        /// <summary>
        /// Workflow-level document slot typed as IDocument; the approve and reject activities built
        /// below have their own Document properties, which are set to null.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty DocumentProperty = System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));
        
        public MIBERA.Workflow.DocumentBase.IDocument Document
        {
            get
            {
                return ((MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MyWorkflow.DocumentProperty)));
            }
            set
            {
                base.SetValue(MyWorkflow.DocumentProperty, value);
            }
        }
        
        /// <summary>
        /// Seven TerminateActivity fields in total, one at the end of each reject branch; reaching
        /// one ends the instance, so the activities after it in the main sequence never run.
        /// </summary>
        private System.Workflow.ComponentModel.TerminateActivity terminateActivity6;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity5;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity4;

        /// <summary>
        /// Eight InitiatorActivity fields: seven run in reject branches just before termination,
        /// and initiatorActivity7 is the only one placed directly in the main sequence.
        /// </summary>
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity6;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity5;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity4;
        
        /// <summary>
        /// Approve and reject activities are the first child of their event-driven branch, because
        /// WF requires that first child to be an event activity; EventName and InterfaceType choose
        /// which IDocumentService event each one waits for.
        /// </summary>
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity6;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity6;
        
        /// <summary>
        /// Every listen has exactly two event-driven children: the first starts with an approve
        /// activity and the second with a reject activity.
        /// </summary>
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity12;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity11;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity5;

        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity5;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity4;

        /// <summary>
        /// listenActivity6 is nested inside the approve branch of listenActivity4, so it is only
        /// reached after that first approval; it acts as a second approve-or-reject gate on the
        /// same path.
        /// </summary>
        private System.Workflow.Activities.ListenActivity listenActivity6;

        /// <summary>
        /// Runs only inside eventDrivenActivity7, after approveDocumentActivity4 and before the
        /// nested listenActivity6.
        /// </summary>
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity4;
        
        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity10;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity9;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity8;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity7;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity9;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity7;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity8;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity3;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity2;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity1;

        private System.Workflow.ComponentModel.TerminateActivity terminateActivity7;

        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity8;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity3;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity2;
        
        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity1;
        
        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity7;
        
        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity7;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity3;

        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity3;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;

        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;

        private MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;

        private MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;

        private System.Workflow.Activities.ListenActivity listenActivity5;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity6;

        private System.Workflow.Activities.ListenActivity listenActivity4;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity5;

        /// <summary>
        /// Branches of ifElseActivity2: ifElseBranchActivity3 has the rule condition and runs
        /// employeeActivity8 and then employeeActivity7, while ifElseBranchActivity4 has no
        /// condition and therefore acts as the else branch, running employeeActivity9.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity4;
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity3;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity14;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity13;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity6;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity5;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;

        private System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;

        /// <summary>
        /// Branches of ifElseActivity1: ifElseBranchActivity1 carries the rule condition and runs
        /// employeeActivity5 plus listenActivity4, while ifElseBranchActivity2 has no condition and
        /// runs employeeActivity6 plus listenActivity5.
        /// </summary>
        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity2;

        private System.Workflow.Activities.IfElseBranchActivity ifElseBranchActivity1;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity12;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity11;
        
        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity10;

        /// <summary>
        /// Both IfElse activities reference the same named rule, Condition4, and each one evaluates
        /// it when that IfElse itself executes, so the two can only differ if the workflow state
        /// changes in between.
        /// </summary>
        private System.Workflow.Activities.IfElseActivity ifElseActivity2;

        private MIBERA.Workflow.Activities.InitiatorActivity initiatorActivity7;

        private System.Workflow.Activities.ListenActivity listenActivity7;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity13;

        private System.Workflow.Activities.ListenActivity listenActivity3;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity4;

        private System.Workflow.Activities.ListenActivity listenActivity2;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity3;

        private System.Workflow.Activities.ListenActivity listenActivity1;

        private MIBERA.Workflow.Activities.EmployeeActivity employeeActivity2;

        /// <summary>
        /// Branches are tried in the order they were added, and only the first branch whose
        /// condition holds executes; a branch with no condition always matches.
        /// </summary>
        private System.Workflow.Activities.IfElseActivity ifElseActivity1;
        
        /// <summary>
        /// This property and the seven string properties after it carry the same names as the eight
        /// parameters given to importPageActivity1, so renaming one side alone breaks the name
        /// match.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty ctrlProductlistValueProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlProductlistValue", typeof(string), typeof(MyWorkflow));
        
        public string ctrlProductlistValue
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlProductlistValueProperty)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.ctrlProductlistValueProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty ctrlProductlistTextProperty = System.Workflow.ComponentModel.DependencyProperty.Register("ctrlProductlistText", typeof(string), typeof(MyWorkflow));
        
        public string ctrlProductlistText
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.ctrlProductlistTextProperty)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.ctrlProductlistTextProperty, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty chkDeleteProperty = System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));
        
        public string chkDelete
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.chkDeleteProperty)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.chkDeleteProperty, value);
            }
        }

        /// <summary>
        /// The number suffixes in these property names are part of the names themselves and must
        /// stay identical to the parameter names.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly15237Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15237", typeof(string), typeof(MyWorkflow));
        
        public string wfTextBoxOnly15237
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly15237Property)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly15237Property, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly15236Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15236", typeof(string), typeof(MyWorkflow));
        
        public string wfTextBoxOnly15236
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly15236Property)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly15236Property, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly15235Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15235", typeof(string), typeof(MyWorkflow));
        
        public string wfTextBoxOnly15235
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly15235Property)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly15235Property, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly15234Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15234", typeof(string), typeof(MyWorkflow));
        
        public string wfTextBoxOnly15234
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly15234Property)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly15234Property, value);
            }
        }

        public static System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly15233Property = System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly15233", typeof(string), typeof(MyWorkflow));
        
        public string wfTextBoxOnly15233
        {
            get
            {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly15233Property)));
            }
            
            set
            {
                base.SetValue(MyWorkflow.wfTextBoxOnly15233Property, value);
            }
        }

        /// <summary>
        /// The first activity in the main sequence; it is set up with an action button name, a page
        /// path and eight single-valued parameters, each with an empty initial value.
        /// </summary>
        private MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;

        /// <summary>
        /// Creates every activity, sets its properties, and nests children from the inside out,
        /// attaching the top-level sequence last, all while CanModifyActivities is true, because WF
        /// rejects changes to Activities otherwise; it is set back to false at the end. The
        /// top-level order is the import page, ifElseActivity1, then employee-and-listen pairs 2/1,
        /// 3/2, 4/3 and 13/7, then initiatorActivity7, ifElseActivity2, and finally
        /// employeeActivity10, 11 and 12. Example: if Condition4 holds and every event is an
        /// approval, the run passes through listenActivity4 and then listenActivity6 before
        /// reaching listenActivity1. A rejection at listenActivity2 instead ends the run before
        /// employeeActivity4 is reached.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference1 = new System.Workflow.Activities.Rules.RuleConditionReference();
            System.Workflow.Activities.Rules.RuleConditionReference ruleconditionreference2 = new System.Workflow.Activities.Rules.RuleConditionReference();
            MIBERA.Workflow.Activities.Parameter parameter1 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter2 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter3 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter4 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter5 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter6 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter7 = new MIBERA.Workflow.Activities.Parameter();
            MIBERA.Workflow.Activities.Parameter parameter8 = new MIBERA.Workflow.Activities.Parameter();
            System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter> list2 = new System.Collections.Generic.List<MIBERA.Workflow.Activities.Parameter>();
            this.terminateActivity6 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity6 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity6 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity6 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity12 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity11 = new System.Workflow.Activities.EventDrivenActivity();
            this.terminateActivity5 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity5 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity5 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity5 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity4 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity4 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity4 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.listenActivity6 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity1 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.approveDocumentActivity4 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity10 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity9 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity8 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity7 = new System.Workflow.Activities.EventDrivenActivity();
            this.employeeActivity9 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity7 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity8 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.terminateActivity7 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity8 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity7 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity7 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity3 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity3 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity3 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity3 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity2 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity2 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity2 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity1 = new System.Workflow.ComponentModel.TerminateActivity();
            this.initiatorActivity1 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.rejectDocumentActivity1 = new MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity1 = new MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.listenActivity5 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity6 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity4 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity5 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.ifElseBranchActivity4 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity3 = new System.Workflow.Activities.IfElseBranchActivity();
            this.eventDrivenActivity14 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity13 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity6 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity5 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity4 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity2 = new System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new System.Workflow.Activities.EventDrivenActivity();
            this.ifElseBranchActivity2 = new System.Workflow.Activities.IfElseBranchActivity();
            this.ifElseBranchActivity1 = new System.Workflow.Activities.IfElseBranchActivity();
            this.employeeActivity12 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity11 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.employeeActivity10 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.ifElseActivity2 = new System.Workflow.Activities.IfElseActivity();
            this.initiatorActivity7 = new MIBERA.Workflow.Activities.InitiatorActivity();
            this.listenActivity7 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity13 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity3 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity4 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity2 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity3 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity1 = new System.Workflow.Activities.ListenActivity();
            this.employeeActivity2 = new MIBERA.Workflow.Activities.EmployeeActivity();
            this.ifElseActivity1 = new System.Workflow.Activities.IfElseActivity();
            this.importPageActivity1 = new MIBERA.Workflow.Activities.ImportPageActivity();
            // 
            // terminateActivity6
            // 
            this.terminateActivity6.Name = "terminateActivity6";
            // 
            // initiatorActivity6
            // 
            this.initiatorActivity6.Name = "initiatorActivity6";
            // 
            // rejectDocumentActivity6
            // 
            this.rejectDocumentActivity6.ActionTitle = "Reject";
            this.rejectDocumentActivity6.Document = null;
            this.rejectDocumentActivity6.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity6.Name = "rejectDocumentActivity6";
            // 
            // approveDocumentActivity6
            // 
            this.approveDocumentActivity6.ActionTitle = "Approve";
            this.approveDocumentActivity6.Document = null;
            this.approveDocumentActivity6.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity6.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity6.Name = "approveDocumentActivity6";
            // 
            // eventDrivenActivity12
            // 
            this.eventDrivenActivity12.Activities.Add(this.rejectDocumentActivity6);
            this.eventDrivenActivity12.Activities.Add(this.initiatorActivity6);
            this.eventDrivenActivity12.Activities.Add(this.terminateActivity6);
            this.eventDrivenActivity12.Name = "eventDrivenActivity12";
            // 
            // eventDrivenActivity11
            // 
            this.eventDrivenActivity11.Activities.Add(this.approveDocumentActivity6);
            this.eventDrivenActivity11.Name = "eventDrivenActivity11";
            // 
            // terminateActivity5
            // 
            this.terminateActivity5.Name = "terminateActivity5";
            // 
            // initiatorActivity5
            // 
            this.initiatorActivity5.Name = "initiatorActivity5";
            // 
            // rejectDocumentActivity5
            // 
            this.rejectDocumentActivity5.ActionTitle = "Reject";
            this.rejectDocumentActivity5.Document = null;
            this.rejectDocumentActivity5.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity5.Name = "rejectDocumentActivity5";
            // 
            // approveDocumentActivity5
            // 
            this.approveDocumentActivity5.ActionTitle = "Approve";
            this.approveDocumentActivity5.Document = null;
            this.approveDocumentActivity5.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity5.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity5.Name = "approveDocumentActivity5";
            // 
            // terminateActivity4
            // 
            this.terminateActivity4.Name = "terminateActivity4";
            // 
            // initiatorActivity4
            // 
            this.initiatorActivity4.Name = "initiatorActivity4";
            // 
            // rejectDocumentActivity4
            // 
            this.rejectDocumentActivity4.ActionTitle = "Reject";
            this.rejectDocumentActivity4.Document = null;
            this.rejectDocumentActivity4.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity4.Name = "rejectDocumentActivity4";
            // 
            // listenActivity6
            // 
            this.listenActivity6.Activities.Add(this.eventDrivenActivity11);
            this.listenActivity6.Activities.Add(this.eventDrivenActivity12);
            this.listenActivity6.Name = "listenActivity6";
            // 
            // employeeActivity1
            // 
            this.employeeActivity1.AllowEditOnForm = true;
            this.employeeActivity1.EmployeeName = "Layla Omar Farid";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "l.farid@orders.example";
            this.employeeActivity1.UserName = "LFARID";
            // 
            // approveDocumentActivity4
            // 
            this.approveDocumentActivity4.ActionTitle = "Approve";
            this.approveDocumentActivity4.Document = null;
            this.approveDocumentActivity4.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity4.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity4.Name = "approveDocumentActivity4";
            // 
            // eventDrivenActivity10
            // 
            this.eventDrivenActivity10.Activities.Add(this.rejectDocumentActivity5);
            this.eventDrivenActivity10.Activities.Add(this.initiatorActivity5);
            this.eventDrivenActivity10.Activities.Add(this.terminateActivity5);
            this.eventDrivenActivity10.Name = "eventDrivenActivity10";
            // 
            // eventDrivenActivity9
            // 
            this.eventDrivenActivity9.Activities.Add(this.approveDocumentActivity5);
            this.eventDrivenActivity9.Name = "eventDrivenActivity9";
            // 
            // eventDrivenActivity8
            // 
            this.eventDrivenActivity8.Activities.Add(this.rejectDocumentActivity4);
            this.eventDrivenActivity8.Activities.Add(this.initiatorActivity4);
            this.eventDrivenActivity8.Activities.Add(this.terminateActivity4);
            this.eventDrivenActivity8.Name = "eventDrivenActivity8";
            // 
            // eventDrivenActivity7
            // 
            this.eventDrivenActivity7.Activities.Add(this.approveDocumentActivity4);
            this.eventDrivenActivity7.Activities.Add(this.employeeActivity1);
            this.eventDrivenActivity7.Activities.Add(this.listenActivity6);
            this.eventDrivenActivity7.Name = "eventDrivenActivity7";
            // 
            // employeeActivity9
            // 
            this.employeeActivity9.EmployeeName = "Karim Yusuf Daher";
            this.employeeActivity9.Name = "employeeActivity9";
            this.employeeActivity9.UserEmail = "k.daher@orders.example";
            this.employeeActivity9.UserName = "KDAHER";
            // 
            // employeeActivity7
            // 
            this.employeeActivity7.EmployeeName = "Layla Omar Farid";
            this.employeeActivity7.Name = "employeeActivity7";
            this.employeeActivity7.UserEmail = "l.farid@orders.example";
            this.employeeActivity7.UserName = "LFARID";
            // 
            // employeeActivity8
            // 
            this.employeeActivity8.EmployeeName = "Rami Fadi Nassar";
            this.employeeActivity8.Name = "employeeActivity8";
            this.employeeActivity8.UserEmail = "r.nassar@orders.example";
            this.employeeActivity8.UserName = "RNASSAR";
            // 
            // terminateActivity7
            // 
            this.terminateActivity7.Name = "terminateActivity7";
            // 
            // initiatorActivity8
            // 
            this.initiatorActivity8.Name = "initiatorActivity8";
            // 
            // rejectDocumentActivity7
            // 
            this.rejectDocumentActivity7.ActionTitle = "Reject";
            this.rejectDocumentActivity7.Document = null;
            this.rejectDocumentActivity7.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity7.Name = "rejectDocumentActivity7";
            // 
            // approveDocumentActivity7
            // 
            this.approveDocumentActivity7.ActionTitle = "Approve";
            this.approveDocumentActivity7.Document = null;
            this.approveDocumentActivity7.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity7.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity7.Name = "approveDocumentActivity7";
            // 
            // terminateActivity3
            // 
            this.terminateActivity3.Name = "terminateActivity3";
            // 
            // initiatorActivity3
            // 
            this.initiatorActivity3.Name = "initiatorActivity3";
            // 
            // rejectDocumentActivity3
            // 
            this.rejectDocumentActivity3.ActionTitle = "Reject";
            this.rejectDocumentActivity3.Document = null;
            this.rejectDocumentActivity3.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity3.Name = "rejectDocumentActivity3";
            // 
            // approveDocumentActivity3
            // 
            this.approveDocumentActivity3.ActionTitle = "Approve";
            this.approveDocumentActivity3.Document = null;
            this.approveDocumentActivity3.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity3.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity3.Name = "approveDocumentActivity3";
            // 
            // terminateActivity2
            // 
            this.terminateActivity2.Name = "terminateActivity2";
            // 
            // initiatorActivity2
            // 
            this.initiatorActivity2.Name = "initiatorActivity2";
            // 
            // rejectDocumentActivity2
            // 
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            // 
            // approveDocumentActivity2
            // 
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            // 
            // terminateActivity1
            // 
            this.terminateActivity1.Name = "terminateActivity1";
            // 
            // initiatorActivity1
            // 
            this.initiatorActivity1.Name = "initiatorActivity1";
            // 
            // rejectDocumentActivity1
            // 
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            // 
            // approveDocumentActivity1
            // 
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            // 
            // listenActivity5
            // 
            this.listenActivity5.Activities.Add(this.eventDrivenActivity9);
            this.listenActivity5.Activities.Add(this.eventDrivenActivity10);
            this.listenActivity5.Name = "listenActivity5";
            // 
            // employeeActivity6
            // 
            this.employeeActivity6.AllowEditOnForm = true;
            this.employeeActivity6.EmployeeName = "Karim Yusuf Daher";
            this.employeeActivity6.Name = "employeeActivity6";
            this.employeeActivity6.UserEmail = "k.daher@orders.example";
            this.employeeActivity6.UserName = "KDAHER";
            // 
            // listenActivity4
            // 
            this.listenActivity4.Activities.Add(this.eventDrivenActivity7);
            this.listenActivity4.Activities.Add(this.eventDrivenActivity8);
            this.listenActivity4.Name = "listenActivity4";
            // 
            // employeeActivity5
            // 
            this.employeeActivity5.AllowEditOnForm = true;
            this.employeeActivity5.EmployeeName = "Rami Fadi Nassar";
            this.employeeActivity5.Name = "employeeActivity5";
            this.employeeActivity5.UserEmail = "r.nassar@orders.example";
            this.employeeActivity5.UserName = "RNASSAR";
            // 
            // ifElseBranchActivity4
            // 
            this.ifElseBranchActivity4.Activities.Add(this.employeeActivity9);
            this.ifElseBranchActivity4.Name = "ifElseBranchActivity4";
            // 
            // ifElseBranchActivity3
            // 
            this.ifElseBranchActivity3.Activities.Add(this.employeeActivity8);
            this.ifElseBranchActivity3.Activities.Add(this.employeeActivity7);
            ruleconditionreference1.ConditionName = "Condition4";
            this.ifElseBranchActivity3.Condition = ruleconditionreference1;
            this.ifElseBranchActivity3.Name = "ifElseBranchActivity3";
            // 
            // eventDrivenActivity14
            // 
            this.eventDrivenActivity14.Activities.Add(this.rejectDocumentActivity7);
            this.eventDrivenActivity14.Activities.Add(this.initiatorActivity8);
            this.eventDrivenActivity14.Activities.Add(this.terminateActivity7);
            this.eventDrivenActivity14.Name = "eventDrivenActivity14";
            // 
            // eventDrivenActivity13
            // 
            this.eventDrivenActivity13.Activities.Add(this.approveDocumentActivity7);
            this.eventDrivenActivity13.Name = "eventDrivenActivity13";
            // 
            // eventDrivenActivity6
            // 
            this.eventDrivenActivity6.Activities.Add(this.rejectDocumentActivity3);
            this.eventDrivenActivity6.Activities.Add(this.initiatorActivity3);
            this.eventDrivenActivity6.Activities.Add(this.terminateActivity3);
            this.eventDrivenActivity6.Name = "eventDrivenActivity6";
            // 
            // eventDrivenActivity5
            // 
            this.eventDrivenActivity5.Activities.Add(this.approveDocumentActivity3);
            this.eventDrivenActivity5.Name = "eventDrivenActivity5";
            // 
            // eventDrivenActivity4
            // 
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.initiatorActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            // 
            // eventDrivenActivity3
            // 
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            // 
            // eventDrivenActivity2
            // 
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.initiatorActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            // 
            // eventDrivenActivity1
            // 
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            // 
            // ifElseBranchActivity2
            // 
            this.ifElseBranchActivity2.Activities.Add(this.employeeActivity6);
            this.ifElseBranchActivity2.Activities.Add(this.listenActivity5);
            this.ifElseBranchActivity2.Name = "ifElseBranchActivity2";
            // 
            // ifElseBranchActivity1
            // 
            this.ifElseBranchActivity1.Activities.Add(this.employeeActivity5);
            this.ifElseBranchActivity1.Activities.Add(this.listenActivity4);
            ruleconditionreference2.ConditionName = "Condition4";
            this.ifElseBranchActivity1.Condition = ruleconditionreference2;
            this.ifElseBranchActivity1.Name = "ifElseBranchActivity1";
            // 
            // employeeActivity12
            // 
            this.employeeActivity12.EmployeeName = "Tariq Samir Haddad";
            this.employeeActivity12.Name = "employeeActivity12";
            this.employeeActivity12.UserEmail = "t.haddad@orders.example";
            this.employeeActivity12.UserName = "THADDAD";
            // 
            // employeeActivity11
            // 
            this.employeeActivity11.EmployeeName = "Omar Basel Khoury";
            this.employeeActivity11.Name = "employeeActivity11";
            this.employeeActivity11.UserEmail = "o.khoury@orders.example";
            this.employeeActivity11.UserName = "OKHOURY";
            // 
            // employeeActivity10
            // 
            this.employeeActivity10.EmployeeName = "Ziad Amin Saleh";
            this.employeeActivity10.Name = "employeeActivity10";
            this.employeeActivity10.UserEmail = "z.saleh@orders.example";
            this.employeeActivity10.UserName = "ZSALEH";
            // 
            // ifElseActivity2
            // 
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity3);
            this.ifElseActivity2.Activities.Add(this.ifElseBranchActivity4);
            this.ifElseActivity2.Name = "ifElseActivity2";
            // 
            // initiatorActivity7
            // 
            this.initiatorActivity7.AllowEditOnForm = true;
            this.initiatorActivity7.Name = "initiatorActivity7";
            // 
            // listenActivity7
            // 
            this.listenActivity7.Activities.Add(this.eventDrivenActivity13);
            this.listenActivity7.Activities.Add(this.eventDrivenActivity14);
            this.listenActivity7.Name = "listenActivity7";
            // 
            // employeeActivity13
            // 
            this.employeeActivity13.EmployeeName = "Hani Walid Mansour";
            this.employeeActivity13.Name = "employeeActivity13";
            this.employeeActivity13.UserEmail = "h.mansour@orders.example";
            this.employeeActivity13.UserName = "HMANSOUR";
            // 
            // listenActivity3
            // 
            this.listenActivity3.Activities.Add(this.eventDrivenActivity5);
            this.listenActivity3.Activities.Add(this.eventDrivenActivity6);
            this.listenActivity3.Name = "listenActivity3";
            // 
            // employeeActivity4
            // 
            this.employeeActivity4.AllowEditOnForm = true;
            this.employeeActivity4.EmployeeName = "Tariq Samir Haddad";
            this.employeeActivity4.Name = "employeeActivity4";
            this.employeeActivity4.UserEmail = "t.haddad@orders.example";
            this.employeeActivity4.UserName = "THADDAD";
            // 
            // listenActivity2
            // 
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            // 
            // employeeActivity3
            // 
            this.employeeActivity3.AllowEditOnForm = true;
            this.employeeActivity3.EmployeeName = "Omar Basel Khoury";
            this.employeeActivity3.Name = "employeeActivity3";
            this.employeeActivity3.UserEmail = "o.khoury@orders.example";
            this.employeeActivity3.UserName = "OKHOURY";
            // 
            // listenActivity1
            // 
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            // 
            // employeeActivity2
            // 
            this.employeeActivity2.AllowEditOnForm = true;
            this.employeeActivity2.EmployeeName = "Ziad Amin Saleh";
            this.employeeActivity2.Name = "employeeActivity2";
            this.employeeActivity2.UserEmail = "z.saleh@orders.example";
            this.employeeActivity2.UserName = "ZSALEH";
            // 
            // ifElseActivity1
            // 
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity1);
            this.ifElseActivity1.Activities.Add(this.ifElseBranchActivity2);
            this.ifElseActivity1.Name = "ifElseActivity1";
            // 
            // importPageActivity1
            // 
            this.importPageActivity1.ActionButton = "btnSubmit";
            parameter1.Name = "wfTextBoxOnly15233";
            parameter1.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter1.Value = "";
            parameter2.Name = "wfTextBoxOnly15234";
            parameter2.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter2.Value = "";
            parameter3.Name = "wfTextBoxOnly15235";
            parameter3.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter3.Value = "";
            parameter4.Name = "wfTextBoxOnly15236";
            parameter4.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter4.Value = "";
            parameter5.Name = "wfTextBoxOnly15237";
            parameter5.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter5.Value = "";
            parameter6.Name = "chkDelete";
            parameter6.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter6.Value = "";
            parameter7.Name = "ctrlProductlistText";
            parameter7.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter7.Value = "";
            parameter8.Name = "ctrlProductlistValue";
            parameter8.Type = MIBERA.Workflow.Activities.ParameterType.Single;
            parameter8.Value = "";
            list2.Add(parameter1);
            list2.Add(parameter2);
            list2.Add(parameter3);
            list2.Add(parameter4);
            list2.Add(parameter5);
            list2.Add(parameter6);
            list2.Add(parameter7);
            list2.Add(parameter8);
            this.importPageActivity1.DynamicProperties = list2;
            this.importPageActivity1.FilePath = @"C:\inetpub\wwwroot\Workflow\web\userforms\SampleOrders.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            this.Activities.Add(this.importPageActivity1);
            this.Activities.Add(this.ifElseActivity1);
            this.Activities.Add(this.employeeActivity2);
            this.Activities.Add(this.listenActivity1);
            this.Activities.Add(this.employeeActivity3);
            this.Activities.Add(this.listenActivity2);
            this.Activities.Add(this.employeeActivity4);
            this.Activities.Add(this.listenActivity3);
            this.Activities.Add(this.employeeActivity13);
            this.Activities.Add(this.listenActivity7);
            this.Activities.Add(this.initiatorActivity7);
            this.Activities.Add(this.ifElseActivity2);
            this.Activities.Add(this.employeeActivity10);
            this.Activities.Add(this.employeeActivity11);
            this.Activities.Add(this.employeeActivity12);
            this.Category = MIBERA.Workflow.DocumentBase.Category.Main;
            this.Name = "MyWorkflow";
            this.CanModifyActivities = false;

        }
        #endregion
    }
}
