using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using mirivel;
using PCLStorage;

/// <summary>
/// Polygon containment test.
/// </summary>
internal class PolygonTools
{
	#region  ===============  Public Methods  ===============        
	    /// <summary>
        /// This function computes whether or not the specified point lies within the polygon,
        /// using the winding number. The polygon is closed by a copy of its first vertex.
        /// </summary>
        /// <param name="point">Structure representing the point of collision.</param>
        /// <param name="polygon">Collection of the polygon's vertices.</param>
        /// <returns></returns>
        public static bool ContainsPoint(Vertex point, List<Vertex> polygon)
        {
            int count = polygon.Count();
            // The closing copy of the first vertex goes into the array only, so the caller's list
            // stays as it was. An empty list throws here.
            Vertex[] vertices = polygon.Concat(new[] { new Vertex { X = polygon[0].X, Y = polygon[0].Y } }).ToArray();

            int windingNumber = 0;
            // Loops over the original vertex count only, so edge i to i+1 includes the closing
            // edge back to the first vertex.
            for (int i = 0; i < count; i++)
            {
                if (vertices[i].X <= point.X)
                {
                    // Counts an upward crossing only when the point is strictly left of the edge;
                    // a point exactly on an edge adds nothing.
                    if (vertices[i + 1].X > point.X && IsLeft(vertices[i], vertices[i + 1], point) > 0)
                        windingNumber++;
                }
                else if (vertices[i + 1].X <= point.X && IsLeft(vertices[i], vertices[i + 1], point) < 0)
                {
                    windingNumber--;
                }
            }
			// A winding number of zero means outside; any nonzero count, including from
			// self-overlapping polygons, means inside.
			if (windingNumber != 0){ // non-zero = inside, zero = outside;
				return true;
			}else{
				return false;
			}
        }
	#endregion
	
	#region  ===============  Private Methods  ===============        

        /// <summary>
        /// Determines on which side of the edge (start, end) the point lies.
        /// </summary>
        /// <param name="start">First vertex of the polygon edge.</param>
        /// <param name="end">Second vertex of the polygon edge.</param>
        /// <param name="point">Point of collision detection.</param>
        /// <returns>1 for one side, -1 for the other, 0 when on the line.</returns>
        private static int IsLeft(Vertex start, Vertex end, Vertex point)
        {
            // Cross product of edge and point offsets; positive, negative or zero gives the side,
            // with zero meaning collinear.
            double value = (end.Y - start.Y) * (point.X - start.X) - (point.Y - start.Y) * (end.X - start.X);

            if (value > 0d)
                return 1;
            if (value < 0d)
                return -1;
            return 0;
        }
        
        #endregion

	public struct Vertex
	{
		public double Y;
		public double X;
	}
}
