/*
 * Builds the tree of SQL formatting option groups by overriding BuildTreeGroups, which appends one
 * root node per statement or formatting area to the caller's list and then calls the base builder.
 * Each Build…Group helper creates an OptionTreeNode from a key, a caption (from FormatterSR,
 * PgSqlFormatterSR or a literal), an integer and usually an ExampleQuery. It then attaches child
 * nodes either directly or through the base helpers AddWrappingGroupTo and
 * CreateSingleLineGroupIn. Ten root groups are always added. Nine more, from Code to Union, are
 * added only when the AdvancedFormatting feature is available. The helpers share no state, and
 * each call builds new nodes.
 */
namespace App.Markers
{
	using Devart.DbForge;
	using Devart.DbForge.LanguageService;
	using Devart.DbForge.PostgreSql;
	using Devart.Shell;
	using System.Collections.Generic;

	/// <summary>
	/// Adds no fields to ProfileOptionsTreeBuilder. All of its behaviour lies in the override and
	/// the private builders below, and each builder returns the root of its own subtree.
	/// </summary>
	internal class SqlFormatOptionsTreeBuilder : ProfileOptionsTreeBuilder
	{
		/// <summary>
		/// Fills the list passed in rather than returning one. List order follows these Add calls,
		/// not the integer given to each node. For example, Cte is added first with 120, while
		/// Select is added second with 10. Anyone reading the integer as a position should check
		/// how the base class uses it.
		/// </summary>
		protected override void BuildTreeGroups(List<OptionTreeNode> groups)
		{
			groups.Add(this.BuildCteGroup());
			groups.Add(this.BuildSelectGroup());
			groups.Add(this.BuildSubqueryGroup());
			groups.Add(this.BuildDeleteGroup());
			groups.Add(this.BuildInsertGroup());
			groups.Add(this.BuildUpdateGroup());
			groups.Add(this.BuildValuesGroup());
			groups.Add(this.BuildStackedListGroup());
			groups.Add(this.BuildSpacingGroup());
			groups.Add(this.BuildTextCaseGroup());
			// The feature is checked through ServiceManager.Features on every call. When it is
			// unavailable, none of the nine groups below is built, and the tree holds only the
			// common query, list, spacing and text-case groups.
			if (ServiceManager.Features.IsAvailable("AdvancedFormatting"))
			{
				groups.Add(this.BuildCodeGroup());
				groups.Add(this.BuildRoutineGroup());
				groups.Add(this.BuildSequenceGroup());
				groups.Add(this.BuildCreateTableGroup());
				groups.Add(this.BuildCreateIndexGroup());
				groups.Add(this.BuildTriggerGroup());
				groups.Add(this.BuildViewGroup());
				groups.Add(this.BuildMaterializedViewGroup());
				groups.Add(this.BuildUnionGroup());
			}
			// Called only after every local group is in the list, so the base implementation runs
			// with the full set built here already present.
			base.BuildTreeGroups(groups);
		}

		/// <summary>
		/// Builds the Code group, whose example is a PL/pgSQL function with an outer and an inner
		/// labelled block that both declare quantity. Under its own feature check it nests a
		/// PlPgSql node holding Exception, If, Case and Loop groups. BuildTreeGroups calls this
		/// method only inside the same check. If the feature were unavailable, the node would come
		/// back with its example but no children.
		/// </summary>
		private OptionTreeNode BuildCodeGroup()
		{
			OptionTreeNode codeNode = new OptionTreeNode("Code", FormatterSR.CodeGroup, 20)
			{
				ExampleQuery = "CREATE FUNCTION somefunc() RETURNS integer AS $plpgsql$\r\n<< outerblock >>\r\nDECLARE\r\n    quantity integer := 30;\r\nBEGIN\r\n    RAISE NOTICE 'Quantity here is %', quantity;\r\n    quantity := 50;\r\n<<innerblock>>\r\n    DECLARE\r\n        quantity integer := 80;\r\n    BEGIN\r\n        RAISE NOTICE 'Quantity here is %', quantity;\r\n        RAISE NOTICE 'Outer quantity here is %', outerblock.quantity;\r\n    END;\r\n    RAISE NOTICE 'Quantity here is %', quantity;\r\n    RETURN quantity;\r\nEND;\r\n$plpgsql$ LANGUAGE plpgsql;"
			};
			if (ServiceManager.Features.IsAvailable("AdvancedFormatting"))
			{
				// PlPgSql is added to codeNode first. Its Children list is then taken into a
				// local, and the four statement groups below are appended to that list.
				OptionTreeNode node = new OptionTreeNode("PlPgSql", PgSqlFormatterSR.PlPgSqlCodeGroup, 50);
				codeNode.Children.Add(node);
				List<OptionTreeNode> children = node.Children;
				// For Exception and If, the node returned by AddWrappingGroupTo is what gets
				// added. Exception passes PgSqlFormatterSR.WrapExceptions as the second argument,
				// while If passes null. The Exception example has two WHEN handlers, one with
				// three conditions joined by OR.
				children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Exception", PgSqlFormatterSR.ExceptionHandlers, 50)
				{
					ExampleQuery = "CREATE FUNCTION merge_db(key INT, data TEXT) RETURNS VOID\r\nAS\r\n  $plpgsql$\r\nBEGIN\r\n            INSERT INTO db(a,b) VALUES (key, data);\r\n        EXCEPTION WHEN UNIQUE_VIOLATION OR CHECK_VIOLATION OR EXCLUSION_VIOLATION THEN\r\n          RAISE NOTICE 'Key % violation', key;\r\n        WHEN NULL_VALUE_NOT_ALLOWED THEN begin\r\n          RAISE NOTICE 'Data cannot be NULL', key; END;\r\nEND;\r\n$plpgsql$\r\nLANGUAGE PLPGSQL;"
				}, PgSqlFormatterSR.WrapExceptions));
				children.Add(base.AddWrappingGroupTo(new OptionTreeNode("If", FormatterSR.IfGroup, 60)
				{
					ExampleQuery = "CREATE FUNCTION somefunc(date) RETURNS int AS\r\n$plpgsql$\r\nBEGIN\r\n    IF $1 IS NULL OR $1 = get_date() THEN\r\n        RETURN 0;    ELSEIF EXTRACT(MONTH FROM $1) < 7 THEN begin\r\n        return 1; end; ELSE    RETURN 2;   END IF;\r\n    RETURN;\r\n END\r\n$plpgsql$\r\nLANGUAGE plpgsql;"
				}, null));
				// Case and Loop use literal captions instead of resource strings and skip
				// AddWrappingGroupTo. The Case example shows both the simple form (CASE x WHEN 1,
				// 2) and the searched form (CASE WHEN x BETWEEN …).
				children.Add(new OptionTreeNode("Case", "CASE", 70)
				{
					ExampleQuery = "CREATE FUNCTION somefunc() RETURNS void AS $plpgsql$\r\nBEGIN\r\nCASE x\r\n    WHEN 1, 2 THEN\r\n        msg := 'one or two';\r\n    ELSE\r\n        msg := 'other value than one or two';\r\nEND CASE;\r\nCASE\r\n    WHEN x BETWEEN 0 AND 10 THEN\r\n        msg := 'value is between zero and ten';\r\n    WHEN x BETWEEN 11 AND 20 THEN\r\n        msg := 'value is between eleven and twenty';\r\n    else msg := 'value is greater then twenty';\r\nEND CASE;\r\nEND;\r\n$plpgsql$ LANGUAGE plpgsql;"
				});
				// Loop is built in full before it is added. Its example covers plain LOOP with
				// EXIT WHEN, WHILE, FOR over a range and FOREACH over an array, in two functions.
				OptionTreeNode loopNode = new OptionTreeNode("Loop", "LOOP", 80)
				{
					ExampleQuery = "CREATE FUNCTION somefunc() RETURNS integer AS $plpgsql$\r\ndeclare\r\n  i int := 0;\r\nBEGIN\r\nLOOP\r\n    i := i + 1;\r\n    EXIT WHEN i > 10;\r\nEND LOOP;\r\ni := 0;\r\nWHILE i < 10 LOOP\r\n  i:=i+1;\r\nEND loop;\r\nFOR i IN 1..10 LOOP\r\n    notify channel, 'hi';\r\nEND LOOP;\r\nFOREACH x IN ARRAY $1\r\n  LOOP\r\n    s := s + x;\r\n  END LOOP;\r\nend; $plpgsql$ LANGUAGE plpgsql;\r\nCREATE FUNCTION sum(int[]) RETURNS int8 AS $plpgsql$\r\nDECLARE\r\n  s int8 := 0;\r\n  x int;\r\nBEGIN\r\n  FOREACH x IN ARRAY $1\r\n  LOOP\r\n    s := s + x;\r\n  END LOOP;\r\n  RETURN s;\r\nEND;\r\n$plpgsql$ LANGUAGE plpgsql;"
				};
				// This Subquery node is captioned PgSqlFormatterSR.ForQuery. Its single-line
				// example is a FOR … IN SELECT … LOOP body, so this covers the query inside a loop
				// header, not a general subquery.
				OptionTreeNode parent = new OptionTreeNode("Subquery", PgSqlFormatterSR.ForQuery, 40);
				// Key and caption are passed as null, as in the other unnamed single-line calls,
				// and the returned node is not used here.
				base.CreateSingleLineGroupIn(parent, null, null, 10, "CREATE FUNCTION refresh_mviews() RETURNS void AS $plpgsql$\r\nDECLARE\r\n    mviews RECORD;\r\nBEGIN\r\n    FOR mviews IN\r\n       SELECT nspname s,\r\n              relname n\r\n         FROM pg_class\r\n        WHERE relkind = 'm'\r\n    LOOP\r\n    EXECUTE format('REFRESH MATERIALIZED VIEW %I.%I', mviews.s, mviews.n);\r\n    END LOOP;\r\nEND;\r\n$plpgsql$ LANGUAGE plpgsql;");
				loopNode.Children.Add(parent);
				// Appended after Case, so Loop is the last of the four PlPgSql children.
				children.Add(loopNode);
			}
			return codeNode;
		}

		/// <summary>
		/// A Cte group with a single ColumnList child. Its example declares a CTE with a four-name
		/// column list. BuildSubqueryGroup builds the same shape separately, with its own nodes and
		/// example.
		/// </summary>
		private OptionTreeNode BuildCteGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Cte", PgSqlFormatterSR.CteFormatGroup, 120)
			{
				ExampleQuery = "WITH name_cte (ID, FirstName, LastName, RecursionLevel) AS (SELECT a.actor_id, a.first_name, a.last_name, 0 FROM actor a) SELECT * FROM name_cte;"
			};
			node1.Children.Add(new OptionTreeNode("ColumnList", FormatterSR.ColumnListGroup, 50));
			return node1;
		}

		/// <summary>
		/// Builds DELETE with three children in this order: a Using node whose only child is a
		/// wrapped Join group, a wrapped Where group and a RETURNING node. The example joins inside
		/// USING with a parenthesized ON condition and mixes OR in WHERE, which gives the Join and
		/// Where wrapping options something to act on.
		/// </summary>
		private OptionTreeNode BuildDeleteGroup()
		{
			OptionTreeNode node = new OptionTreeNode("Delete", FormatterSR.DeleteGroup, 90)
			{
				ExampleQuery = "DELETE FROM actor AS ac USING film_category fc,\r\nfilm_actor fa INNER JOIN film f1 ON (fa.film_id = f1.film_id AND fa.last_update = f1.last_update)\r\nAND fa.film_id = f1.film_id WHERE (ac.actor_id IS NULL OR fc.category_id <= 5) OR fa.film_id < 5 RETURNING ac.first_name, f1.title;"
			};
			List<OptionTreeNode> children = node.Children;
			// Join is given 200 here and in every other From or Using node in this builder. Within
			// each parent it is the only child.
			OptionTreeNode node1 = new OptionTreeNode("Using", FormatterSR.UsingClauseGroup, 10);
			node1.Children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Join", FormatterSR.JoinGroup, 200), null));
			children.Add(node1);
			node.Children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Where", FormatterSR.WhereGroup, 20), null));
			// RETURNING uses a literal caption. The same ReturningClause key also appears under
			// Insert and Update.
			node.Children.Add(new OptionTreeNode("ReturningClause", "RETURNING", 30));
			return node;
		}

		/// <summary>
		/// Builds INSERT with Into, ColumnList, Values, Subquery and RETURNING children, in the
		/// order of their integers 10 to 50. The main example has OVERRIDING SYSTEM VALUE, two
		/// value rows and ON CONFLICT.
		/// </summary>
		private OptionTreeNode BuildInsertGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Insert", FormatterSR.InsertGroup, 60)
			{
				ExampleQuery = "INSERT INTO actor (actor_id, first_name, last_name, last_update) OVERRIDING SYSTEM VALUE\r\nVALUES (201, 'ADRIANO', 'BENE', NOW()), (202, 'Jessica', 'Bailey', '2013-05-26 02:47:57.620000')\r\nON CONFLICT (actor_id) DO NOTHING RETURNING actor_id AS ID;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("Into", FormatterSR.IntoClauseGroup, 10));
			children.Add(new OptionTreeNode("ColumnList", FormatterSR.ColumnListGroup, 20));
			children.Add(new OptionTreeNode("Values", FormatterSR.ValuesGroup, 30));
			// This Subquery node has its own example, an INSERT … SELECT written mostly on one
			// line. The single-line group created under it gets a second example of the same
			// statement with the SELECT broken across lines, so the two examples show the two
			// layouts.
			OptionTreeNode parent = new OptionTreeNode("Subquery", FormatterSR.SubqueryGroup, 40)
			{
				ExampleQuery = "INSERT INTO film AS fl (film_id, title, description, length)\r\n     SELECT a.actor_id, a.first_name, a.last_name, 1 FROM actor a WHERE a.actor_id < 10;"
			};
			base.CreateSingleLineGroupIn(parent, null, null, 10, "INSERT INTO film AS fl (film_id, title, description, length)\r\n     SELECT\r\n  a.actor_id, a.first_name,\r\n  a.last_name, 1 FROM actor a\r\nWHERE a.actor_id < 10;");
			children.Add(parent);
			children.Add(new OptionTreeNode("ReturningClause", "RETURNING", 50));
			return node1;
		}

		/// <summary>
		/// Advanced-only Routine group with Parameters and Returns children. The example gives
		/// three overloads of one function: no parameters, in/out parameters, and RETURNS TABLE,
		/// which provides samples for both children.
		/// </summary>
		private OptionTreeNode BuildRoutineGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Routine", FormatterSR.RoutineGroup, 30)
			{
				ExampleQuery = "CREATE FUNCTION dup() returns int\r\n    AS $sql$ SELECT 1 $sql$\r\n    LANGUAGE SQL;\r\nCREATE FUNCTION dup(in int, out f1 int, out f2 text)\r\n    AS $sql$ SELECT $1, CAST($1 AS text) || ' is text' $sql$\r\n    LANGUAGE SQL IMMUTABLE RETURNS NULL ON NULL INPUT;\r\nCREATE FUNCTION dup(in int) RETURNS TABLE(f1 int, f2 text)\r\n    AS $sql$ SELECT $1, CAST($1 AS text) || ' is text' $sql$\r\n    LANGUAGE SQL IMMUTABLE RETURNS NULL ON NULL INPUT;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("Parameters", FormatterSR.ParametersGroup, 10));
			children.Add(new OptionTreeNode("Returns", FormatterSR.ReturnsGroup, 20));
			return node1;
		}

		/// <summary>
		/// Builds UPDATE with SetClause, a From node holding a wrapped Join, a wrapped Where and
		/// RETURNING. Where gets 40 and is added before ReturningClause with 30, so here insertion
		/// order and the integers disagree.
		/// </summary>
		private OptionTreeNode BuildUpdateGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Update", FormatterSR.UpdateGroup, 60)
			{
				ExampleQuery = "UPDATE actor AS ac SET first_name= ac.first_name || ', ' || ac.last_name\r\nFROM actor a, film_actor fa JOIN film f ON fa.film_id = f.film_id OR fa.last_update = f.last_update JOIN film_category fc\r\nON f.film_id = fc.film_id AND (f.title IS NOT NULL OR f.description IS NOT NULL)\r\nWHERE a.actor_id = 500005 RETURNING a.actor_id AS ID, a.last_update AS Date;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("SetClause", FormatterSR.SetClauseGroup, 10));
			// The example's FROM list chains two JOINs, one with a parenthesized OR inside its ON
			// condition. This is the text the Join wrapping group under From is shown against.
			OptionTreeNode node = new OptionTreeNode("From", FormatterSR.FromGroup, 20);
			node.Children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Join", FormatterSR.JoinGroup, 200), null));
			children.Add(node);
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Where", FormatterSR.WhereGroup, 40), null));
			children.Add(new OptionTreeNode("ReturningClause", "RETURNING", 30));
			return node1;
		}

		/// <summary>
		/// Builds SELECT. The example has three statements: a long query using every clause child
		/// below plus WINDOW and LIMIT/OFFSET, a SELECT with FETCH NEXT and FOR SHARE … SKIP
		/// LOCKED, and a PL/pgSQL function whose SELECT … INTO gives the Into child a sample.
		/// </summary>
		private OptionTreeNode BuildSelectGroup()
		{
			OptionTreeNode node = new OptionTreeNode("Select", FormatterSR.SelectGroup, 10)
			{
				ExampleQuery = "SELECT film.film_id AS FID, film.title AS title, film.description AS description,\r\ncategory.name AS category, film.rental_rate AS price, film.length AS length, film.rating AS rating\r\nFROM category LEFT JOIN film_category ON category.category_id = film_category.category_id LEFT JOIN film\r\nON (film_category.film_id = film.film_id AND film_category.last_update = film.last_update) OR film.film_id = 0 JOIN film_actor\r\nON film.film_id = film_actor.film_id JOIN actor ON film_actor.actor_id = actor.actor_id\r\nWHERE (actor.actor_id >= 204 AND film.film_id <> 0) OR actor.actor_id = 0 GROUP BY film.film_id, title, description,\r\ncategory.name HAVING (title != '' AND title != ' ') OR title NOT LIKE '%ACA%'\r\nWINDOW window_name AS (PARTITION BY film.title ORDER BY film.film_id DESC) ORDER BY FID ASC, title DESC LIMIT 100 OFFSET 10 ROWS;\r\n\r\nSELECT * FROM actor\r\nOFFSET 10 ROWS FETCH NEXT 10 ROWS ONLY FOR SHARE OF actor SKIP LOCKED;\r\n\r\nCREATE OR REPLACE FUNCTION somefunc () RETURNS INTEGER\r\n AS $plpgsql$\r\nDECLARE quantity INTEGER := 30;\r\nBEGIN\r\n SELECT * INTO films_recent FROM film;\r\n   RETURN quantity;\r\nEND;$plpgsql$\r\nLANGUAGE PLPGSQL;"
			};
			// The single-line group is created before any clause child is added. Its example shows
			// a SELECT with each list item and each clause on its own line.
			base.CreateSingleLineGroupIn(node, null, null, 10, "SELECT\r\n  First_Name,\r\n  Last_Name AS ln\r\nFROM\r\n  Actor;");
			List<OptionTreeNode> children = node.Children;
			children.Add(new OptionTreeNode("SelectList", FormatterSR.SelectListGroup, 20));
			children.Add(new OptionTreeNode("Into", FormatterSR.IntoClauseGroup, 30));
			OptionTreeNode node1 = new OptionTreeNode("From", FormatterSR.FromGroup, 40);
			node1.Children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Join", FormatterSR.JoinGroup, 200), null));
			children.Add(node1);
			// Where and Having go through AddWrappingGroupTo, and the other clauses are added
			// directly. The Subquery group below repeats this split.
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Where", FormatterSR.WhereGroup, 50), null));
			children.Add(new OptionTreeNode("GroupBy", FormatterSR.GroupByGroup, 60));
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Having", FormatterSR.HavingGroup, 70), null));
			children.Add(new OptionTreeNode("OrderBy", FormatterSR.OrderByGroup, 80));
			return node;
		}

		/// <summary>
		/// Builds the subquery group as a two-level single-line tree followed by clause children.
		/// The clause children are the same as Select's minus Into. SelectList keeps 20, and From
		/// through OrderBy are shifted down by ten (From 40 becomes 30). A nested Cte group with
		/// its own ColumnList child comes last.
		/// </summary>
		private OptionTreeNode BuildSubqueryGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Subquery", FormatterSR.SubqueryGroup, 10)
			{
				ExampleQuery = "SELECT films_and_actors.FID, films_and_actors.title, films_and_actors.description,\r\nfilms_and_actors.category, films_and_actors.price, films_and_actors.length, films_and_actors.rating\r\nFROM (SELECT film.film_id AS FID, film.title AS title, film.description AS description, category.name AS category,\r\nfilm.rental_rate AS price, film.length AS length, film.rating AS rating\r\n FROM category LEFT JOIN film_category ON category.category_id = film_category.category_id LEFT JOIN film\r\nON (film_category.film_id = film.film_id AND film_category.last_update = film.last_update) OR film.film_id = 1\r\n   JOIN film_actor ON film.film_id = film_actor.film_id JOIN actor ON film_actor.actor_id = actor.actor_id\r\nWHERE (actor.actor_id >= 204 AND film.film_id <> 0) AND (SELECT COUNT(category_id) FROM film_category) <> 5 AND film.film_id\r\n     IN (SELECT f.film_id FROM film f, film_actor fa, film_category fc) GROUP BY category.name, film.film_id, title, description\r\nHAVING (title != '' AND title NOT LIKE '%al%') OR title NOT LIKE '%ab%' WINDOW window_name AS (PARTITION BY film.title ORDER BY film.film_id DESC)\r\nORDER BY FID ASC, title, category DESC LIMIT 100 OFFSET 10 ROWS) films_and_actors;\r\n\r\nSELECT * FROM (SELECT * FROM film OFFSET 10 ROWS FETCH NEXT 10 ROWS ONLY FOR SHARE OF film SKIP LOCKED) AS films;"
			};
			// The one call whose return value is kept. The node it returns, created with null key,
			// caption and example, becomes the parent of the five named single-line options below,
			// numbered 10 to 50.
			OptionTreeNode parent = base.CreateSingleLineGroupIn(node1, null, null, 10, null);
			// These five single-line examples each isolate one kind of subquery:
			// ALL/ANY/SOME/EXISTS, IN, CTE queries, FROM-list subqueries and others. They use
			// different table and schema names from the film tables elsewhere, and one starts with
			// USE.
			base.CreateSingleLineGroupIn(parent, "SingleLineAllAnySomeExists", FormatterSR.SingleLineAllAnySomeExists, 10, "SELECT\r\n    CustomerID\r\nFROM Sales.Customer\r\nWHERE TerritoryID <> ANY (SELECT\r\n            TerritoryID\r\n        FROM Sales.SalesPerson)");
			base.CreateSingleLineGroupIn(parent, "SingleLineInOperator", FormatterSR.SingleLineInOperator, 20, "SELECT\r\n    au1.au_lname\r\n   ,au1.au_fname\r\n   ,au1.city\r\nFROM authors au1\r\nWHERE au1.city IN (SELECT\r\n            *\r\n        FROM USACities)");
			base.CreateSingleLineGroupIn(parent, "SingleLineCteQueries", FormatterSR.SingleLineCteQueries, 30, "USE AdventureWorks;\r\nWITH DirReps (ManagerID, DirectReports)\r\nAS (SELECT\r\n        ManagerID\r\n    FROM Employee)\r\nSELECT\r\n    *\r\nFROM DirReps\r\nORDER BY ManagerID;");
			base.CreateSingleLineGroupIn(parent, "SingleLineFromListSubqueries", FormatterSR.SingleLineFromListSubqueries, 40, "SELECT\r\n    PersonEmployee.FirstName\r\n   ,PersonEmployee.JobTitle\r\nFROM (SELECT\r\n        FirstName\r\n    FROM Person.Person) AS PersonEmployee\r\nWHERE ( SELECT\r\n            MIN(Address.PostalCode)\r\n        FROM Person.Address)");
			base.CreateSingleLineGroupIn(parent, "SingleLineOtherSubqueries", FormatterSR.SingleLineOtherSubqueries, 50, "SELECT\r\n    PersonEmployee.FirstName\r\n   ,PersonEmployee.JobTitle\r\nFROM (SELECT\r\n        FirstName\r\n    FROM Person.Person) AS PersonEmployee\r\nWHERE ( SELECT\r\n            MIN(PostalCode)\r\n        FROM Address)");
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("SelectList", FormatterSR.SelectListGroup, 20));
			OptionTreeNode node = new OptionTreeNode("From", FormatterSR.FromGroup, 30);
			node.Children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Join", FormatterSR.JoinGroup, 200), null));
			children.Add(node);
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Where", FormatterSR.WhereGroup, 40), null));
			children.Add(new OptionTreeNode("GroupBy", FormatterSR.GroupByGroup, 50));
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Having", FormatterSR.HavingGroup, 60), null));
			children.Add(new OptionTreeNode("OrderBy", FormatterSR.OrderByGroup, 70));
			// Built the same way as BuildCteGroup but with its own example, which wraps a WITH
			// query inside a FROM subquery. Changes to BuildCteGroup do not reach this copy.
			OptionTreeNode node2 = new OptionTreeNode("Cte", PgSqlFormatterSR.CteFormatGroup, 80)
			{
				ExampleQuery = "SELECT * FROM (\r\nWITH Sales_CTE (SalesPersonID, SalesOrderID,\r\nSalesYear)\r\nAS\r\n(SELECT SalesPersonID, SalesOrderID, YEAR(OrderDate) AS SalesYear\r\nFROM Sales.SalesOrderHeader\r\nWHERE SalesPersonID IS NOT NULL\r\n)\r\nSELECT SalesPersonID, COUNT(SalesOrderID) AS TotalSales, SalesYear\r\nFROM Sales_CTE\r\nGROUP BY SalesYear, SalesPersonID) cte;"
			};
			node2.Children.Add(new OptionTreeNode("ColumnList", FormatterSR.ColumnListGroup, 50));
			children.Add(node2);
			return node1;
		}

		/// <summary>
		/// Spacing group with Delimiters, ArithmeticalOperators and FunctionCalls children. The
		/// example contains a schema-qualified call, a call whose arguments have no space after the
		/// comma, and runs of extra spaces around + and &lt;.
		/// </summary>
		private OptionTreeNode BuildSpacingGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Spacing", FormatterSR.SpacingGroup, 140)
			{
				ExampleQuery = "SELECT\r\n     public.inventory_in_stock(), film_in_stock(1,2)  +   1, actor.actor_id\r\nFROM actor, rental\r\nWHERE public.actor.actor_id  <   10;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("Delimiters", FormatterSR.DelimitersGroup, 10));
			children.Add(new OptionTreeNode("ArithmeticalOperators", FormatterSR.ArithmeticalOperatorsGroup, 20));
			children.Add(new OptionTreeNode("FunctionCalls", FormatterSR.FunctionCallsGroup, 30));
			return node1;
		}

		/// <summary>
		/// A leaf group with no children, only an example of a select list already stacked one
		/// column per line.
		/// </summary>
		private OptionTreeNode BuildStackedListGroup()
		{
			return new OptionTreeNode("StackedList", FormatterSR.StackedListGroup, 70)
			{
				ExampleQuery = "SELECT\r\n  c.category_id,\r\n  c.name,\r\n  c.last_update\r\nFROM category c;"
			};
		}

		/// <summary>
		/// Text-case group with six children numbered 10 to 60. Only AliasCase sets its own
		/// example, with aliases in mixed case, a quoted "lName", and a GROUP BY that refers to
		/// both quoted and unquoted aliases. The other five set no ExampleQuery here.
		/// </summary>
		private OptionTreeNode BuildTextCaseGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("TextCase", FormatterSR.TextCaseGroup, 160)
			{
				ExampleQuery = "CREATE OR REPLACE FUNCTION inventory_in_stock (p_inventory_id bigint)\r\nRETURNS BOOLEAN\r\nLANGUAGE PLPGSQL\r\nAS $plpgsql$\r\nDECLARE\r\n    v_Rentals smallint;\r\n    v_time time without time zone;\r\n    v_Out integer;\r\nBEGIN\r\n\r\n    SELECT\r\n        COUNT(*) INTO v_rentals\r\n    FROM rental\r\n    WHERE inventory_id = p_inventory_id;\r\n\r\n    IF v_rentals = 0 THEN\r\n      RETURN TRUE;\r\n    END IF;\r\n\r\n    SELECT\r\n        COUNT(rental_id) INTO v_Out\r\n    FROM inventory\r\n        LEFT JOIN rental USING (inventory_id)\r\n    WHERE inventory.inventory_id = p_inventory_id\r\n    AND rental.return_date IS NULL;\r\n\r\n    IF v_Out > 0 THEN\r\n      RETURN FALSE;\r\n    ELSE\r\n      RETURN TRUE;\r\n    END IF;\r\nEND;\r\n$plpgsql$"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("AliasCase", FormatterSR.TextCaseAliasGroup, 10)
			{
				ExampleQuery = "SELECT\r\n    aa.actor_id AS actor_id,\r\n    aa.first_name AS Fname,\r\n    aa.last_name AS \"lName\"\r\nFROM actor aA\r\n    LEFT OUTER JOIN film_actor F_a\r\n        ON Aa.actor_id = F_a.actor_id\r\n    LEFT OUTER JOIN film_category f_C\r\n        ON F_a.film_id = f_C.film_id\r\n    LEFT OUTER JOIN category c_c\r\n        ON f_C.category_id = c_c.category_id\r\nGROUP BY aa.actor_id,\r\n         \"lName\",\r\n         Fname,\r\n         F_a.film_id\r\nORDER BY F_a.film_id;"
			});
			children.Add(new OptionTreeNode("DataTypeCase", FormatterSR.TextCaseDataTypeGroup, 20));
			children.Add(new OptionTreeNode("BuiltinCase", FormatterSR.TextCaseBuiltinGroup, 30));
			children.Add(new OptionTreeNode("IdentifierCase", FormatterSR.TextCaseIdentifierGroup, 40));
			children.Add(new OptionTreeNode("KeywordCase", FormatterSR.TextCaseKeywordGroup, 50));
			children.Add(new OptionTreeNode("VariableCase", FormatterSR.TextCaseVariableGroup, 60));
			return node1;
		}

		/// <summary>
		/// A leaf group whose example shows a one-row VALUES and a VALUES whose rows are nested
		/// inside an outer pair of parentheses.
		/// </summary>
		private OptionTreeNode BuildValuesGroup()
		{
			return new OptionTreeNode("Values", FormatterSR.ValuesGroup, 60)
			{
				ExampleQuery = "VALUES (201, 'ADRIANO', 'BENE', NOW());\r\n\r\nVALUES ((201, 'ADRIANO', 'BENE', NOW()), (202, 'Jessica', 'Bailey', '2013-05-26 02:47:57.620000'));"
			};
		}

		/// <summary>
		/// Advanced-only leaf with a literal caption. The example has one CREATE SEQUENCE using
		/// most options and one ALTER SEQUENCE … RESTART WITH.
		/// </summary>
		private OptionTreeNode BuildSequenceGroup()
		{
			return new OptionTreeNode("Sequence", "ALTER/CREATE SEQUENCE", 110)
			{
				ExampleQuery = "CREATE SEQUENCE name AS bigint INCREMENT BY 2\r\nMINVALUE 0 NO MAXVALUE START WITH 1 CACHE 1 NO CYCLE OWNED BY table_name.column_name;\r\nALTER SEQUENCE serial RESTART WITH 105;"
			};
		}

		/// <summary>
		/// Advanced-only CREATE TABLE group with ColumnList, INHERITS, PARTITION BY and
		/// StorageOption children, numbered 20, 30, 40 and 90. The main example contains neither
		/// INHERITS nor PARTITION BY, so those two children carry their own examples. Its WITH (…)
		/// list covers StorageOption.
		/// </summary>
		private OptionTreeNode BuildCreateTableGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("CreateTable", FormatterSR.CreateTableGroup, 110)
			{
				ExampleQuery = "CREATE TABLE films (\r\n code char(5) CONSTRAINT firstkey PRIMARY KEY,\r\n  title  varchar(40) NOT NULL, did   integer NOT NULL,\r\n   date_prod date,\r\nCONSTRAINT production UNIQUE(date_prod),\r\nCHECK (did > 100 AND name <> '')\r\n) USING heap WITH (fillfactor=70,autovacuum_enabled=false)  TABLESPACE diskvol1;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("ColumnList", FormatterSR.ColumnListGroup, 20));
			children.Add(new OptionTreeNode("TableInherits", "INHERITS", 30)
			{
				ExampleQuery = "CREATE TABLE table3 (\r\n  c1 INT, c2 VARCHAR(12)) INHERITS (table1, table2);"
			});
			children.Add(new OptionTreeNode("TablePartition", "PARTITION BY", 40)
			{
				ExampleQuery = "CREATE TABLE measurement_year_month (\r\n    logdate date not null,   peaktemp int,   unitsales int\r\n) PARTITION BY RANGE(EXTRACT(YEAR FROM logdate), EXTRACT(MONTH FROM logdate));"
			});
			children.Add(new OptionTreeNode("StorageOption", PgSqlFormatterSR.StorageParameters, 90));
			return node1;
		}

		/// <summary>
		/// Advanced-only CREATE INDEX group. OnClause, IncludeColumns and StorageOption are added
		/// directly, and Where goes through AddWrappingGroupTo. The example has an ON … USING
		/// column list, INCLUDE, WITH storage parameters, TABLESPACE and a WHERE predicate.
		/// </summary>
		private OptionTreeNode BuildCreateIndexGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("CreateIndex", "CREATE INDEX", 100)
			{
				ExampleQuery = "CREATE INDEX ON films USING gin ((lower(title)) NULLS FIRST, location DESC)\r\nINCLUDE (director, rating) WITH (fastupdate = off, buffering = on)\r\nTABLESPACE indexspace WHERE box(location,location) and '(0,0),(1,1)'::box;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("OnClause", FormatterSR.OnClauseGroup, 20));
			children.Add(new OptionTreeNode("IncludeColumns", PgSqlFormatterSR.IncludeColumnsGroup, 30));
			children.Add(new OptionTreeNode("StorageOption", PgSqlFormatterSR.StorageParameters, 40));
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("Where", FormatterSR.WhereGroup, 90), null));
			return node1;
		}

		/// <summary>
		/// Advanced-only trigger group with six children from Events to Execute. Only When, a WHEN
		/// condition, goes through AddWrappingGroupTo. The example has a row trigger with
		/// REFERENCING and WHEN, and a constraint trigger with DEFERRABLE INITIALLY DEFERRED.
		/// </summary>
		private OptionTreeNode BuildTriggerGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("Trigger", FormatterSR.TriggerGroup, 70)
			{
				ExampleQuery = "CREATE TRIGGER check_update\r\nBEFORE INSERT OR UPDATE ON accounts from customer\r\nREFERENCING NEW TABLE AS newtab OLD TABLE AS oldtab\r\nFOR EACH ROW\r\nWHEN (oldtab.balance IS DISTINCT FROM newtab.balance and newtab.balance is not null)\r\nEXECUTE FUNCTION check_account_update();\r\n\r\nCREATE CONSTRAINT TRIGGER constrigger\r\nBEFORE DELETE OR TRUNCATE ON actor DEFERRABLE INITIALLY DEFERRED EXECUTE FUNCTION on_truncated ();"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("Events", FormatterSR.EventsGroup, 20));
			children.Add(new OptionTreeNode("OnClause", FormatterSR.OnClauseGroup, 30));
			children.Add(new OptionTreeNode("From", FormatterSR.FromGroup, 40));
			children.Add(new OptionTreeNode("Referencing", "REFERENCING", 70));
			children.Add(base.AddWrappingGroupTo(new OptionTreeNode("When", FormatterSR.WhenClauseGroup, 90), null));
			children.Add(new OptionTreeNode("Execute", FormatterSR.ExecuteGroup, 100));
			return node1;
		}

		/// <summary>
		/// Advanced-only CREATE VIEW group. StorageOption reuses the key seen under CreateTable and
		/// CreateIndex but takes its caption from PgSqlFormatterSR.ViewOptions instead of
		/// StorageParameters.
		/// </summary>
		private OptionTreeNode BuildViewGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("View", "CREATE VIEW", 120)
			{
				ExampleQuery = "CREATE VIEW universal_comedies (c1, c2, c3) AS\r\n    SELECT * FROM comedies\r\n    WHERE classification = 'U'\r\n    WITH LOCAL CHECK OPTION;\r\nCREATE VIEW universal_comedies with (check_option='local',security_barrier=true) AS SELECT * FROM comedies;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("ColumnList", FormatterSR.ColumnListGroup, 20));
			children.Add(new OptionTreeNode("StorageOption", PgSqlFormatterSR.ViewOptions, 30));
			// The Subquery node is captioned SelectStatementGroup and given 40. Its single-line
			// example is the same text as the view's own ExampleQuery.
			OptionTreeNode node = new OptionTreeNode("Subquery", FormatterSR.SelectStatementGroup, 40);
			base.CreateSingleLineGroupIn(node, null, null, 10, "CREATE VIEW universal_comedies (c1, c2, c3) AS\r\n    SELECT * FROM comedies\r\n    WHERE classification = 'U'\r\n    WITH LOCAL CHECK OPTION;\r\nCREATE VIEW universal_comedies with (check_option='local',security_barrier=true) AS SELECT * FROM comedies;");
			children.Add(node);
			return node1;
		}

		/// <summary>
		/// Advanced-only CREATE MATERIALIZED VIEW group, shaped like BuildViewGroup. Here
		/// StorageOption uses the StorageParameters caption, and the Subquery node is given 80
		/// instead of 40.
		/// </summary>
		private OptionTreeNode BuildMaterializedViewGroup()
		{
			OptionTreeNode node1 = new OptionTreeNode("MaterializedView", "CREATE MATERIALIZED VIEW", 130)
			{
				ExampleQuery = "CREATE MATERIALIZED VIEW universal_comedies (c1, c2, c3)\r\nWITH (fillfactor=70,autovacuum_enabled=false) TABLESPACE diskvol1\r\nAS SELECT * FROM comedies    WHERE classification = 'U'  WITH NO DATA;"
			};
			List<OptionTreeNode> children = node1.Children;
			children.Add(new OptionTreeNode("ColumnList", FormatterSR.ColumnListGroup, 20));
			children.Add(new OptionTreeNode("StorageOption", PgSqlFormatterSR.StorageParameters, 30));
			OptionTreeNode node = new OptionTreeNode("Subquery", FormatterSR.SelectStatementGroup, 80);
			// Passes the same text as the node's ExampleQuery, which ends in WITH NO DATA, as the
			// single-line example.
			base.CreateSingleLineGroupIn(node, null, null, 10, "CREATE MATERIALIZED VIEW universal_comedies (c1, c2, c3)\r\nWITH (fillfactor=70,autovacuum_enabled=false) TABLESPACE diskvol1\r\nAS SELECT * FROM comedies    WHERE classification = 'U'  WITH NO DATA;");
			children.Add(node);
			return node1;
		}

		/// <summary>
		/// Advanced-only leaf with a literal caption. Its example has one statement each for UNION,
		/// EXCEPT and INTERSECT, written with a space before the dot in f .film_id and fa .film_id.
		/// </summary>
		private OptionTreeNode BuildUnionGroup()
		{
			return new OptionTreeNode("Union", "UNION/EXCEPT/INTERSECT", 50)
			{
				ExampleQuery = "Select f .film_id From film f UNION Select fa .film_id From film_actor fa;\r\nSelect f .film_id From film f EXCEPT Select fa .film_id From film_actor fa;\r\nSelect f .film_id From film f INTERSECT Select fa .film_id From film_actor fa;"
			};
		}
	}
}
