using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.Shell.Controls;

namespace App.PostgreSql {
	internal partial class PgSqlSpatialDataConverter : ISpatialDataConverter {
		#region ISpatialDataConverter Members

		/// <summary>
		/// Maps each PostgreSQL geometric type to WPF shapes, and returns null for anything else,
		/// including an empty path or polygon.
		/// </summary>
		public IEnumerable<GeometryPresentation> ToGeometryPresentations(object value) {
			if (eO<PgSqlPoint>(value, out var pointValue)) {
				// A point is drawn as a circle with radius 1 so that it stays visible.
				return new GeometryPresentation[1] { new GeometryPresentation("POINT", new EllipseGeometry(new Point(pointValue.X, pointValue.Y), 1.0, 1.0)) };
			}
			if (eO<PgSqlLine>(value, out var value2)) {
				// The line Ax+By+C=0 is drawn between its x and y intercepts, for example A=1,
				// B=2, C=-4 gives (4,0) and (0,2). When A or B is zero, the division gives an
				// infinite or NaN value.
				return new GeometryPresentation[1] {
					new GeometryPresentation("LINE", new LineGeometry(new Point(0.0-value2.C/value2.A, 0.0), new Point(0.0, 0.0-value2.C/value2.B)))
				};
			}
			if (eO<PgSqlLSeg>(value, out var value3)) {
				return new GeometryPresentation[1] { new GeometryPresentation("LINESTRING", new LineGeometry(new Point(value3.StartPoint.X, value3.StartPoint.Y), new Point(value3.EndPoint.X, value3.EndPoint.Y))) };
			}
			if (eO<PgSqlBox>(value, out var value4)) {
				// The upper-left corner is taken as the Rect origin, and width and height are
				// absolute differences, so the corner order does not change the size.
				Point point=new Point(value4.LowerLeft.X, value4.UpperRight.Y);
				return new GeometryPresentation[1]
				{
				new GeometryPresentation("POLYGON", new RectangleGeometry(new Rect(new Point(value4.LowerLeft.X, value4.UpperRight.Y), new Size(Math.Abs(value4.UpperRight.X - point.X), Math.Abs(value4.LowerLeft.Y - point.Y)))))
				};
			}
			if (eO<PgSqlPath>(value, out var value5) && value5.Points.Length != 0) {
				PathFigure pathFigure = new PathFigure();
				PgSqlPoint pgSqlPoint = value5.Points[0];
				pathFigure.StartPoint = new Point(pgSqlPoint.X, pgSqlPoint.Y);
				for (int i = 1; i < value5.Points.Length; i++) {
					PgSqlPoint pgSqlPoint2 = value5.Points[i];
					pathFigure.Segments.Add(new LineSegment(new Point(pgSqlPoint2.X, pgSqlPoint2.Y), isStroked: true));
				}
				// A closed path gets an extra segment back to the first point.
				if (value5.IsClosedPath) {
					pathFigure.Segments.Add(new LineSegment(new Point(pgSqlPoint.X, pgSqlPoint.Y), isStroked: true));
				}
				return new GeometryPresentation[1] {
					new GeometryPresentation("LINESTRING", new PathGeometry(new PathFigure[1] { pathFigure }))
				};
			}
			if (eO<PgSqlPolygon>(value, out var value6) && value6.Points.Length != 0) {
				PathFigure pathFigure2 = new PathFigure();
				PgSqlPoint pgSqlPoint3 = value6.Points[0];
				pathFigure2.StartPoint = new Point(pgSqlPoint3.X, pgSqlPoint3.Y);
				for (int j = 1; j < value6.Points.Length; j++) {
					PgSqlPoint pgSqlPoint4 = value6.Points[j];
					pathFigure2.Segments.Add(new LineSegment(new Point(pgSqlPoint4.X, pgSqlPoint4.Y), isStroked: true));
				}
				// A polygon is always closed back to its first point.
				pathFigure2.Segments.Add(new LineSegment(new Point(pgSqlPoint3.X, pgSqlPoint3.Y), isStroked: true));
				return new GeometryPresentation[1] {
					new GeometryPresentation("LINESTRING", new PathGeometry(new PathFigure[1] { pathFigure2 }))
				};
			}
			if (eO<PgSqlCircle>(value, out var value7)) {
				// A circle is drawn as the circle, its center and one point on its right edge at a
				// distance of the radius.
				return new GeometryPresentation[3] {
					new GeometryPresentation("CIRCULARSTRING", new EllipseGeometry(new Point(value7.Center.X, value7.Center.Y), value7.Radius, value7.Radius)),
					new GeometryPresentation("POINT", new EllipseGeometry(new Point(value7.Center.X, value7.Center.Y), 1.0, 1.0)),
					new GeometryPresentation("POINT", new EllipseGeometry(new Point(value7.Center.X + value7.Radius, value7.Center.Y), 1.0, 1.0))
				};
			}
			return null;
		}
		#endregion
	}
}
