using System;
using System.Collections.Generic;
using System.Drawing;

namespace ZenbeNor
{
	/// <summary>
	/// Freehand pencil strokes: each point with its width, colour and the number of the stroke it
	/// belongs to.
	/// </summary>
	[Serializable]
	public class Shapes1 : List<Shapes1.Shape>
	{
		[Serializable]
		public class Shape
		{
			public Point Location;
			public float Width;
			public Color Colour;
			public int ShapeNumber;
		}

		public void AddShape(Point location, float width, Color colour, int shapeNumber)
		{
			base.Add(new Shape { Location = location, Width = width, Colour = colour, ShapeNumber = shapeNumber });
		}

		/// <summary>
		/// Removes every stroke point closer to l than threshold.
		/// </summary>
		public void RemoveShape(Point l, float threshold)
		{
			base.RemoveAll(s => Math.Sqrt(Math.Pow(s.Location.X - l.X, 2) + Math.Pow(s.Location.Y - l.Y, 2)) < threshold);
		}
	}
}
