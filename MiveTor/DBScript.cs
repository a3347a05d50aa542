/*
 * Holds the SQL text for creating, dropping and upgrading a database as public static strings,
 * grouped by release in regions and told apart by the numeric suffix on each name. After the first
 * group, every group offers the same seven slot kinds (tables, views, functions, constraints,
 * triggers, procedures, data), and one group adds a drop slot. Most slots read their text from the
 * project's resources, and slots a release leaves unused hold an empty string or whitespace. The
 * class has no methods, so which groups run, and in what order, is decided by the code that reads
 * these fields.
 */
using System;
using Properties = MiveTor.Properties;

/// <summary>
/// Every field has a static initializer, so before any field is first read all of them run in
/// declaration order and every resource string is loaded at once. If one lookup throws, the type
/// fails to initialize and each later access in the process throws TypeInitializationException. The
/// fields are not readonly, so an assignment anywhere in the assembly changes the text every later
/// reader sees.
/// </summary>
internal static class DBScript
{
    #region DEPLOYMENT SCRIPT V1.0.1.0
    /// <summary>
    /// The database name is written into the text of both this and DELETE_DB, so renaming it means
    /// editing the two together; the @ prefix makes these verbatim literals.
    /// </summary>
    public static String CREATE_DB = @"CREATE DATABASE HPLDB";
    /// <summary>
    /// Removes the whole database named in CREATE_DB with every object and row in it, not only what
    /// one group of scripts created.
    /// </summary>
    public static String DELETE_DB = @"DROP DATABASE HPLDB";
    /// <summary>
    /// The first group uses longer names (CREATE_..., ADD_..., INSERT_...) than the
    /// TABLE_/VIEW_/... pattern of later groups, so anything keyed on the short names has to handle
    /// this group separately.
    /// </summary>
    public static String CREATE_TABLE_V1 = Properties.Resources.CREATE_TABLE_V1;
    public static String ADD_CONSTRAINT_V1 = Properties.Resources.ADD_CONSTRAINT_V1;
    public static String CREATE_VIEW_V1 = Properties.Resources.CREATE_VIEW_V1;
    public static String CREATE_FUNCTION_V1 = Properties.Resources.CREATE_FUNCTION_V1;
    public static String CREATE_PROCEDURE_V1 = Properties.Resources.CREATE_PROCEDURE_V1;
    public static String CREATE_TRIGGER_V1 = Properties.Resources.CREATE_TRIGGER_V1;
    public static String INSERT_DATA_V1 = Properties.Resources.INSERT_DATA_V1;
    #endregion
    #region DEPLOYMENT SCRIPT V1.0.4.6

    /// <summary>
    /// This group supplies only table, procedure and data text; its constraint, trigger, function
    /// and view slots are left as String.Empty.
    /// </summary>
    public static String TABLE_V2 = Properties.Resources.TABLE_V2;
    public static String CONSTRAINT_V2 = String.Empty;
    public static String TRIGGER_V2 = String.Empty; 
    public static String FUNCTION_V2 = String.Empty;
    public static String VIEW_V2 = String.Empty;
    public static String PROCEDURE_V2 = Properties.Resources.PROCEDURE_V2;
    public static String DATA_V2 = Properties.Resources.DATA_V2;
    #endregion
    #region DEPLOYMEN SCRIPT V1.0.5.1
    public static String TABLE_V3 = Properties.Resources.TABLE_V3;
    /// <summary>
    /// Blank slots come in two styles: String.Empty and a single space. The space has Length 1, so
    /// String.IsNullOrEmpty returns false for it while String.IsNullOrWhiteSpace returns true for
    /// both. A reader that skips blank slots has to use the whitespace test to treat them alike.
    /// </summary>
    public static String CONSTRAINT_V3 = " ";
    public static String TRIGGER_V3 = Properties.Resources.TRIGGER_V3;
    public static String FUNCTION_V3 = Properties.Resources.FUNCTION_V3;
    public static String VIEW_V3 = " ";
    public static String PROCEDURE_V3 = Properties.Resources.PROCEDURE_V3;
    public static String DATA_V3 = Properties.Resources.DATA_V3;
    #endregion
    #region DEPLOYMEN SCRIPT V1.0.7.2
    /// <summary>
    /// Same pattern as the V2 group: only table, procedure and data read resources.
    /// </summary>
    public static String TABLE_V4 = Properties.Resources.TABLE_V4;
    public static String CONSTRAINT_V4 = String.Empty;
    public static String TRIGGER_V4 = String.Empty;
    public static String FUNCTION_V4 = String.Empty;
    public static String VIEW_V4 = String.Empty;
    public static String PROCEDURE_V4 = Properties.Resources.PROCEDURE_V4;
    public static String DATA_V4 = Properties.Resources.DATA_V4;
    #endregion
    #region DEPLOYMEN SCRIPT V1.0.9.0
    public static String TABLE_V5 = Properties.Resources.TABLE_V5;
    public static String CONSTRAINT_V5 = String.Empty;
    public static String TRIGGER_V5 = String.Empty;
    /// <summary>
    /// Functions get text here while constraint, trigger and view stay String.Empty.
    /// </summary>
    public static String FUNCTION_V5 = Properties.Resources.FUNCTION_V5;
    public static String VIEW_V5 = String.Empty;
    public static String PROCEDURE_V5 = Properties.Resources.PROCEDURE_V5;
    public static String DATA_V5 = Properties.Resources.DATA_V5;
    #endregion
    #region DEPLOYMENT SCRIPT V1.0.9.3
    public static String TABLE_V6 = Properties.Resources.TABLE_V6;
    public static String CONSTRAINT_V6 = String.Empty;
    /// <summary>
    /// Triggers get text in this group; the view slot uses the one-space style although its
    /// neighbours use String.Empty.
    /// </summary>
    public static String TRIGGER_V6 = Properties.Resources.TRIGGER_V6;
    public static String FUNCTION_V6 = String.Empty;
    public static String VIEW_V6 = " ";
    public static String PROCEDURE_V6 = Properties.Resources.PROCEDURE_V6;
    public static String DATA_V6 = Properties.Resources.DATA_V6;
    #endregion
    #region DEPLOYMENT SCRIPT V1.0.1.2
    /// <summary>
    /// Starting here the slots are declared in another order, with views and functions ahead of
    /// constraints. Declaration order only sets when each resource is read during type
    /// initialization, not the order in which the scripts reach the database.
    /// </summary>
    public static String TABLE_V7 = Properties.Resources.TABLE_V7;
    public static String VIEW_V7 = " ";
    public static String FUNCTION_V7 = " ";
    /// <summary>
    /// The first constraint slot after V1 that reads a resource.
    /// </summary>
    public static String CONSTRAINT_V7 = Properties.Resources.CONSTRAINT_V7;
    public static String TRIGGER_V7 = Properties.Resources.TRIGGER_V7;
    public static String PROCEDURE_V7 = Properties.Resources.PROCEDURE_V7;
    public static String DATA_V7 = Properties.Resources.DATA_V7;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.1.3
    /// <summary>
    /// This group carries no table, view, function or constraint text; only triggers, procedures
    /// and data read resources.
    /// </summary>
    public static String TABLE_V8 = String.Empty;
    public static String VIEW_V8 = String.Empty;
    public static String FUNCTION_V8 = String.Empty;
    public static String CONSTRAINT_V8 = String.Empty;
    public static String TRIGGER_V8 = Properties.Resources.TRIGGER_V8;
    public static String PROCEDURE_V8 = Properties.Resources.PROCEDURE_V8;
    public static String DATA_V8 = Properties.Resources.DATA_V8;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.1.9 20-01-2011
    public static String TABLE_V9 = Properties.Resources.TABLE_V9;
    public static String VIEW_V9 = " ";
    public static String FUNCTION_V9 = Properties.Resources.FUNCTION_V9;
    public static String CONSTRAINT_V9 = " ";
    /// <summary>
    /// Two spaces rather than one, Length 2, so an exact comparison against " " or String.Empty
    /// treats it differently from the other blank slots, though the whitespace test still counts it
    /// as blank.
    /// </summary>
    public static String TRIGGER_V9 = "  ";
    public static String PROCEDURE_V9 = Properties.Resources.PROCEDURE_V9;
    public static String DATA_V9 = Properties.Resources.DATA_V9;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.2.6 31-01-2011
    public static String TABLE_V10 = Properties.Resources.TABLE_V10;
    public static String VIEW_V10 = String.Empty;
    public static String FUNCTION_V10 = String.Empty;
    public static String CONSTRAINT_V10 = String.Empty;
    public static String TRIGGER_V10 = Properties.Resources.TRIGGER_V10;
    public static String PROCEDURE_V10 = Properties.Resources.PROCEDURE_V10;
    public static String DATA_V10 = Properties.Resources.DATA_V10;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.2.9 04-02-2011 22-02-2011
    public static String TABLE_V11 = Properties.Resources.TABLE_V11;
    public static String VIEW_V11 = " ";
    public static String FUNCTION_V11 = Properties.Resources.FUNCTION_V11;
    public static String CONSTRAINT_V11 = " ";
    public static String TRIGGER_V11 = " ";
    public static String PROCEDURE_V11 = Properties.Resources.PROCEDURE_V11;
    public static String DATA_V11 = Properties.Resources.DATA_V11;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.3.1 25-02-2011
    public static String TABLE_V12 = Properties.Resources.TABLE_V12;
    /// <summary>
    /// The first view slot after V1 that reads a resource; this group also declares TRIGGER before
    /// CONSTRAINT.
    /// </summary>
    public static String VIEW_V12 = Properties.Resources.VIEW_V12;
    public static String FUNCTION_V12 = String.Empty;
    public static String TRIGGER_V12 = Properties.Resources.TRIGGER_V12;
    public static String CONSTRAINT_V12 = String.Empty;
    public static String PROCEDURE_V12 = Properties.Resources.PROCEDURE_V12;
    public static String DATA_V12 = Properties.Resources.DATA_V12;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.3.4 28-02-2011
    public static String TABLE_V13 = Properties.Resources.TABLE_V13;
    public static String VIEW_V13 = " ";
    public static String FUNCTION_V13 = Properties.Resources.FUNCTION_V13;
    public static String CONSTRAINT_V13 = String.Empty;
    public static String TRIGGER_V13 = Properties.Resources.TRIGGER_V13;
    public static String PROCEDURE_V13 = Properties.Resources.PROCEDURE_V13;
    public static String DATA_V13 = Properties.Resources.DATA_V13;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.3.6 15-03-2011
    /// <summary>
    /// The only group after V1 in which all seven slots read resources.
    /// </summary>
    public static String TABLE_V14 = Properties.Resources.TABLE_V14;
    public static String VIEW_V14 = Properties.Resources.VIEW_V14;
    public static String FUNCTION_V14 = Properties.Resources.FUNCTION_V14;
    public static String CONSTRAINT_V14 = Properties.Resources.CONSTRAINT_V14;
    public static String TRIGGER_V14 = Properties.Resources.TRIGGER_V14;
    public static String PROCEDURE_V14 = Properties.Resources.PROCEDURE_V14;
    public static String DATA_V14 = Properties.Resources.DATA_V14;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.4.0 29-03-2011
    public static String TABLE_V15 = Properties.Resources.TABLE_V15;
    public static String VIEW_V15 = " ";
    public static String FUNCTION_V15 = " ";
    public static String CONSTRAINT_V15 = " ";
    public static String TRIGGER_V15 = " ";
    public static String PROCEDURE_V15 = Properties.Resources.PROCEDURE_V15;
    public static String DATA_V15 = Properties.Resources.DATA_V15;
    #endregion
    #region DEPLOYMENT SCRIPT V1.0.4.3 03-04-2011
    public static String TABLE_V16 = Properties.Resources.TABLE_V16;
    public static String VIEW_V16 = Properties.Resources.VIEW_V16;
    public static String FUNCTION_V16 = " ";
    public static String CONSTRAINT_V16 = Properties.Resources.CONSTRAINT_V16;
    public static String TRIGGER_V16 = Properties.Resources.TRIGGER_V16;
    public static String PROCEDURE_V16 = Properties.Resources.PROCEDURE_V16;
    public static String DATA_V16 = Properties.Resources.DATA_V16;
    /// <summary>
    /// The only DROP_ field in the class and the only eighth slot in any group, so a reader that
    /// walks just the seven common kinds will not pick it up. When it runs relative to this group's
    /// other scripts is set by the caller, not by its place after DATA_V16.
    /// </summary>
    public static String DROP_V16 = Properties.Resources.DROP_V16;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.4.9 27-04-2011
    /// <summary>
    /// As in V15 and V20, only table, procedure and data read resources; the other four slots hold
    /// a space.
    /// </summary>
    public static String TABLE_V17 = Properties.Resources.TABLE_V17;
    public static String VIEW_V17 = " ";
    public static String FUNCTION_V17 = " ";
    public static String CONSTRAINT_V17 = " ";
    public static String TRIGGER_V17 = " ";
    public static String PROCEDURE_V17 = Properties.Resources.PROCEDURE_V17;
    public static String DATA_V17 = Properties.Resources.DATA_V17;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.5.0 30-04-2011
    public static String TABLE_V18 = Properties.Resources.TABLE_V18;
    public static String VIEW_V18 = Properties.Resources.VIEW_V18;
    public static String FUNCTION_V18 = " ";
    public static String CONSTRAINT_V18 = " ";
    public static String TRIGGER_V18 = " ";
    public static String PROCEDURE_V18 = Properties.Resources.PROCEDURE_V18;
    public static String DATA_V18 = Properties.Resources.DATA_V18;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.5.6 04-05-2011
    public static String TABLE_V19 = Properties.Resources.TABLE_V19;
    public static String VIEW_V19 = " ";
    /// <summary>
    /// This group gives text for tables, functions, triggers, procedures and data, leaving view and
    /// constraint as a space.
    /// </summary>
    public static String FUNCTION_V19 = Properties.Resources.FUNCTION_V19;
    public static String CONSTRAINT_V19 = " ";
    public static String TRIGGER_V19 = Properties.Resources.TRIGGER_V19;
    public static String PROCEDURE_V19 = Properties.Resources.PROCEDURE_V19;
    public static String DATA_V19 = Properties.Resources.DATA_V19;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.5.8 23-05-2011
    public static String TABLE_V20 = Properties.Resources.TABLE_V20;
    public static String VIEW_V20 = " ";
    public static String FUNCTION_V20 = " ";
    public static String CONSTRAINT_V20 = " ";
    public static String TRIGGER_V20 = " ";
    public static String PROCEDURE_V20 = Properties.Resources.PROCEDURE_V20;
    public static String DATA_V20 = Properties.Resources.DATA_V20;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.6.0 27-05-2011
    /// <summary>
    /// V21 and V23 both add trigger text alongside table, procedure and data.
    /// </summary>
    public static String TABLE_V21 = Properties.Resources.TABLE_V21;
    public static String VIEW_V21 = " ";
    public static String FUNCTION_V21 = " ";
    public static String CONSTRAINT_V21 = " ";
    public static String TRIGGER_V21 = Properties.Resources.TRIGGER_V21;
    public static String PROCEDURE_V21 = Properties.Resources.PROCEDURE_V21;
    public static String DATA_V21 = Properties.Resources.DATA_V21;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.6.2 08-06-2011
    /// <summary>
    /// Like TABLE_V8, this group has no table text; only functions, procedures and data read
    /// resources.
    /// </summary>
    public static String TABLE_V22 = " ";
    public static String VIEW_V22 = " ";
    public static String FUNCTION_V22 = Properties.Resources.FUNCTION_V22;
    public static String CONSTRAINT_V22 = " ";
    public static String TRIGGER_V22 = " ";
    public static String PROCEDURE_V22 = Properties.Resources.PROCEDURE_V22;
    public static String DATA_V22 = Properties.Resources.DATA_V22;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.6.4 10-06-2011
    public static String TABLE_V23 = Properties.Resources.TABLE_V23;
    public static String VIEW_V23 = " ";
    public static String FUNCTION_V23 = " ";
    public static String CONSTRAINT_V23 = " ";
    public static String TRIGGER_V23 = Properties.Resources.TRIGGER_V23;
    public static String PROCEDURE_V23 = Properties.Resources.PROCEDURE_V23;
    public static String DATA_V23 = Properties.Resources.DATA_V23;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.6.8 15-06-2011
    public static String TABLE_V24 = Properties.Resources.TABLE_V24;
    public static String VIEW_V24 = " ";
    public static String FUNCTION_V24 = " ";
    public static String CONSTRAINT_V24 = " ";
    public static String TRIGGER_V24 = " ";
    public static String PROCEDURE_V24 = Properties.Resources.PROCEDURE_V24;
    public static String DATA_V24 = Properties.Resources.DATA_V24;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.7.0 11-07-2011
    public static String TABLE_V25 = Properties.Resources.TABLE_V25;
    /// <summary>
    /// V25 and V26 fill the same five slots: table, view, trigger, procedure and data.
    /// </summary>
    public static String VIEW_V25 = Properties.Resources.VIEW_V25;
    public static String FUNCTION_V25 = " ";
    public static String CONSTRAINT_V25 = " ";
    public static String TRIGGER_V25 = Properties.Resources.TRIGGER_V25;
    public static String PROCEDURE_V25 = Properties.Resources.PROCEDURE_V25;
    public static String DATA_V25 = Properties.Resources.DATA_V25;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.7.5 25-07-2011
    public static String TABLE_V26 = Properties.Resources.TABLE_V26;
    public static String VIEW_V26 = Properties.Resources.VIEW_V26;
    public static String FUNCTION_V26 = " ";
    public static String CONSTRAINT_V26 = " ";
    public static String TRIGGER_V26 = Properties.Resources.TRIGGER_V26;
    public static String PROCEDURE_V26 = Properties.Resources.PROCEDURE_V26;
    public static String DATA_V26 = Properties.Resources.DATA_V26;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.7.8 29-07-2011
    public static String TABLE_V27 = Properties.Resources.TABLE_V27;
    public static String VIEW_V27 = " ";
    public static String FUNCTION_V27 = " ";
    public static String CONSTRAINT_V27 = " ";
    public static String TRIGGER_V27 = " ";
    public static String PROCEDURE_V27 = Properties.Resources.PROCEDURE_V27;
    public static String DATA_V27 = Properties.Resources.DATA_V27;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.8.0 05-08-2011
    public static String TABLE_V28 = Properties.Resources.TABLE_V28;
    public static String VIEW_V28 = Properties.Resources.VIEW_V28;
    public static String FUNCTION_V28 = " ";
    public static String CONSTRAINT_V28 = " ";
    public static String TRIGGER_V28 = " ";
    public static String PROCEDURE_V28 = Properties.Resources.PROCEDURE_V28;
    public static String DATA_V28 = Properties.Resources.DATA_V28;
    #endregion
    
    #region DEPLOYMENT SCRIPT V1.0.8.3 13-08-2011
    public static String TABLE_V29 = Properties.Resources.TABLE_V29;
    public static String VIEW_V29 = " ";
    public static String FUNCTION_V29 = " ";
    public static String CONSTRAINT_V29 = " ";
    public static String TRIGGER_V29 = " ";
    public static String PROCEDURE_V29 = Properties.Resources.PROCEDURE_V29;
    public static String DATA_V29 = Properties.Resources.DATA_V29;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.9.0 05-09-2011
    /// <summary>
    /// Like V27 and V29, only table, procedure and data carry text here.
    /// </summary>
    public static String TABLE_V30 = Properties.Resources.TABLE_V30;
    public static String VIEW_V30 = " ";
    public static String FUNCTION_V30 = " ";
    public static String CONSTRAINT_V30 = " ";
    public static String TRIGGER_V30 = " ";
    public static String PROCEDURE_V30 = Properties.Resources.PROCEDURE_V30;
    public static String DATA_V30 = Properties.Resources.DATA_V30;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.9.3 10-09-2011
    /// <summary>
    /// From here the fields use the C# keyword string, the same type as the System.String used
    /// above.
    /// </summary>
    public static string TABLE_V31 = " ";
    public static string VIEW_V31 = " ";
    public static string FUNCTION_V31 = " ";
    public static string CONSTRAINT_V31 = " ";
    public static string TRIGGER_V31 = " ";
    /// <summary>
    /// This group supplies only procedure and data text; all five other slots hold one space.
    /// </summary>
    public static string PROCEDURE_V31 = Properties.Resources.PROCEDURE_V31;
    public static string DATA_V31 = Properties.Resources.DATA_V31;
    #endregion

    #region DEPLOYMENT SCRIPT V1.0.9.5 23-09-2011
    public static string TABLE_V32 = Properties.Resources.TABLE_V32;
    /// <summary>
    /// The highest-suffix group: besides table, procedure and data it reads view text, with
    /// function, constraint and trigger left as a space.
    /// </summary>
    public static string VIEW_V32 = Properties.Resources.VIEW_V32;
    public static string FUNCTION_V32 = " ";
    public static string CONSTRAINT_V32 = " ";
    public static string TRIGGER_V32 = " ";
    public static string PROCEDURE_V32 = Properties.Resources.PROCEDURE_V32;
    public static string DATA_V32 = Properties.Resources.DATA_V32;
    #endregion
}
