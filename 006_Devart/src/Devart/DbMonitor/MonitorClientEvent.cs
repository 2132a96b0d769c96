/*
 * Mutable record of one monitored client event. It holds the object the event concerns and its
 * parent, each with an ID, name, enum type and separate type name. It also carries the SQL text
 * with its parameters and call stack, and the outcome: failure flag, error text and rows affected.
 * Every property is a plain get/set with no checks, so nothing keeps Failed and ErrorText
 * consistent.
 */
using System.Collections.Generic;

namespace Devart.DbMonitor {

   internal class MonitorClientEvent {
      private int eventID;
      private MonitorClientEventType eventType;
      private int objectID;
      private string objectName;
      private ObjectType objectType;
      private string objectTypeName;
      private int parentID;
      private string parentName;
      private ObjectType parentType;
      private string parentTypeName;
      private string description;
      private string sql;
      private bool failed;
      private string errorText;
      /// <summary>
      /// Left at 0 until set, so a failed or non-DML event reports zero rows.
      /// </summary>
      private int rowsAffected;
      private List<MsgSQLParameter> parameters;
      private List<string> callStack;

      /// <summary>
      /// Both lists start empty, so callers can add entries at once without a null check.
      /// </summary>
      public MonitorClientEvent() {
        parameters = new List<MsgSQLParameter>();
        callStack = new List<string>();
      }

      public int EventID {
        get { return eventID; }
        set { eventID = value; }
      }

      /// <summary>
      /// EventType, ObjectType, ParentType and Parameters are internal because their types are
      /// internal, while the rest are public.
      /// </summary>
      internal MonitorClientEventType EventType {
        get { return eventType; }
        set { eventType = value; }
      }

      public int ObjectID {
        get { return objectID; }
        set { objectID = value; }
      }

      public string ObjectName {
        get { return objectName; }
        set { objectName = value; }
      }

      internal ObjectType ObjectType {
        get { return objectType; }
        set { objectType = value; }
      }

      public string ObjectTypeName {
        get { return objectTypeName; }
        set { objectTypeName = value; }
      }

      public int ParentID {
        get { return parentID; }
        set { parentID = value; }
      }

      public string ParentName {
        get { return parentName; }
        set { parentName = value; }
      }

      internal ObjectType ParentType {
        get { return parentType; }
        set { parentType = value; }
      }

      public string ParentTypeName {
        get { return parentTypeName; }
        set { parentTypeName = value; }
      }

      public string Description {
        get { return description; }
        set { description = value; }
      }

      public string Sql {
        get { return sql; }
        set { sql = value; }
      }

      internal List<MsgSQLParameter> Parameters {
        get { return parameters; }
        // Assignment stores the given list reference as is, and null is accepted, which undoes the
        // constructor's empty default.
        set { parameters = value; }
      }

      public List<string> CallStack {
        get { return callStack; }
        // Same as Parameters: the caller's list replaces the default and later changes to it show
        // through here.
        set { callStack = value; }
      }

      public bool Failed {
        get { return failed; }
        set { failed = value; }
      }

      public string ErrorText {
        get { return errorText; }
        set { errorText = value; }
      }

      public int RowsAffected {
        get { return rowsAffected; }
        set { rowsAffected = value; }
      }
   }
}
