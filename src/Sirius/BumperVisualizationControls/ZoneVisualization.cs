/*
 * Draws a parking-sensor bumper on a ZedGraph pane: the bumper outline, two to four sensor heads
 * tinted by their readings, nested hazard, fixed and dynamic zones with optional blind zones, and
 * obstacle rings built from raw measurements. The nested BumperShape owns the geometry.
 * buildBumper copies the front or rear spacing and curvature into it, GetSensorPos places the
 * heads, and BuildBumperPoints stitches Lagrange-fitted segments into one outline. redrawGraph
 * clears the pane, draws the heads first so H1Pos–H4Pos are set before getZonesLimits reads them,
 * then draws the bumper, sets the axis limits and adds the zones. getZonesLimits returns radii in
 * a heads-then-pairs layout that BuildZones and GetObstacleColor read by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Sirius.BumperVisualizationControls
{
    public partial class ZoneVisualization : UserControl
    {
        /// <summary>
        /// A scale of 2.5 used in three places. DrawObstacle multiplies each raw reading by it to
        /// get a radius, so a reading of 16 becomes 40. buildBumper rounds SideZoneOffset to a
        /// multiple of it. checkBumperDataCoerence uses it as the largest allowed ratio of bumper
        /// length to total four-head spacing. Changing it changes all three at once.
        /// </summary>
        private const double intervealCm = 2.5;

        /// <summary>
        /// Diameters of the blind zone between adjacent heads. getZonesLimits turns each one into
        /// an ellipse depth from the half distance between the heads. They start at 0, and a
        /// diameter of 0 fails the "half distance below half diameter" test, so every pair's blind
        /// depth stays 0 until these are set.
        /// </summary>
        private double _FrontBlindS2S1InDir;
        private double _FrontBlindS3S2InDir;
        private double _FrontBlindS4S3InDir;
        private double _RearBlindS2S1InDir;
        private double _RearBlindS3S2InDir;
        private double _RearBlindS4S3InDir;
        /// <summary>
        /// In rear mode, getZonesLimits(0) uses this to choose the TowBar hazard radii instead of
        /// the plain ones. BuildZones also uses it to decide whether to add the tow-bar label.
        /// Front mode ignores it when picking radii.
        /// </summary>
        private bool _TowBar;
        /// <summary>
        /// Written by buildBumper on every draw. The value is the gap between the bumper end and
        /// the outermost head, rounded to a multiple of intervealCm.
        /// </summary>
        private double _SideZoneOffset;
        /// <summary>
        /// Backing field for ShowBlindZone. Its setter also switches the axis extents kept in
        /// MaxXScale and MaxYScale.
        /// </summary>
        private bool _ShowBlindZone;

        /// <summary>
        /// None makes redrawGraph skip BuildZones and makes GetObstacleColor use the tier colours.
        /// Fill gives the zone polygons solid or translucent fills and makes obstacles black.
        /// Wireframe keeps every zone fill transparent, so only outlines show, and obstacles are
        /// white.
        /// </summary>
        public enum ZoneVisualizationMode
        {
            Wireframe = 10,
            Fill = 20,
            None = 0
        };

        /// <summary>
        /// Read only by DrawSensorDistance in the four-head case. Central draws the bracket between
        /// the two inner heads; any other value draws the brackets for both outer pairs.
        /// </summary>
        public enum SensorDistanceType
        {
            Side =10,
            Central = 100
        };

        /// <summary>
        /// Chooses which property set buildBumper, BuildZones and getZonesLimits read: the Front_*
        /// values or the Rear_* values. The setters of the distance and curvature properties push a
        /// value to BumperObject only when this matches their side.
        /// </summary>
        public enum SystemMode
        {
            Front = 10,
            Rear = 100
        };

        /// <summary>
        /// Starts as None, the enum's zero value, so a fresh control draws no zones until this is
        /// changed.
        /// </summary>
        private ZoneVisualizationMode _ShowZoneMode;
        public ZoneVisualizationMode ShowZoneMode
        {
            get { return _ShowZoneMode; }
            set { _ShowZoneMode = value; }
        }

        /// <summary>
        /// Controls only annotations in BuildZones. Static and Dynamic each add the bumper-corner
        /// arrow with their own label and place the tow-bar label at x −110. Other adds neither and
        /// centres the tow-bar label at x 0.
        /// </summary>
        public enum SelectedZone
        {
            Static = 10,
            Dynamic = 100,
            Other = 200
        };

        /// <summary>
        /// Defaults to Dynamic, so a fresh control shows the dynamic side label and the corner
        /// arrow.
        /// </summary>
        private SelectedZone _CurrentZone = SelectedZone.Dynamic;
        public SelectedZone CurrentZone
        {
            get { return _CurrentZone; }
            set { _CurrentZone = value; }
        }

            // max Y and X values in the graph
        private double MaxYScale = 170;
        /// <summary>
        /// redrawGraph uses this to set the X axis to ±MaxXScale and uses MaxYScale as the Y
        /// maximum. The ShowBlindZone setter switches the pair between 170/200 and 85/150. Zone and
        /// obstacle shapes are clamped to these axis limits, so narrowing them flattens more of
        /// each shape against the edge.
        /// </summary>
        private double MaxXScale = 200;


        /// <summary>
        /// The default of 160 matches BumperShape's own default length. The two start out
        /// consistent even before the setter runs.
        /// </summary>
        private double _BumperWidth = 160;
        [Category("Bumper configuration")]
        [Description("Bumper width")]
        public double BumperWidth
        {
            get { return _BumperWidth; }
            // Writes through to BumperObject.length. The outline, the fake side heads and
            // SideZoneOffset all use that copy, not this field. The arrow in BuildZones uses this
            // value for the bumper corner's X.
            set 
            {
                _BumperWidth = value;
                BumperObject.length = _BumperWidth;
            }
        }

        /// <summary>
        /// The private setter means only buildBumper changes it. Reading it before the first draw
        /// returns 0.
        /// </summary>
        [Category("Bumper configuration")]
        [Description("Side zone offset")]
        public double SideZoneOffset
        {
            get { return _SideZoneOffset; }
            private set { _SideZoneOffset = value; }
        }

        /// <summary>
        /// A mutable head position in graph units, with a rotation in degrees. drawSensor adds
        /// RotationAngle to every angle of the head outline. GetSensorPos always sets RotationAngle
        /// to 0, so heads are drawn upright.
        /// </summary>
        public class SensorPos
        {
            public SensorPos() { }

            private double _X;
            public double X
            {
                get { return _X; }
                set { _X = value; }
            }

            private double _Y;
            public double Y
            {
                get { return _Y; }
                set { _Y = value; }
            }

            private double _RotationAngle;
            public double RotationAngle
            {
                get { return _RotationAngle; }
                set { _RotationAngle = value; }
            }
        }

        /// <summary>
        /// Bumper geometry with the origin at the bumper centre and the body extending down to Y =
        /// −depth. GetSensorPos returns the head layout for Nsensor heads. BuildBumperPoints turns
        /// that layout into a single outline polyline. checkBumperDataCoerence can pull length,
        /// depth and curvatures back into a consistent range.
        /// </summary>
        public class BumperShape
        {
            public BumperShape() { }

            /// <summary>
            /// Holds the Lagrange basis weights for one sample X. fitLagrange keeps one instance
            /// per sample, then combines each with the control-point Y values.
            /// </summary>
            private struct Operators
            {
                public List<float> Operatos ;
            }

            private double _SideCurvature;
            private double _CentralCurvature;
            /// <summary>
            /// Set only by GetSensorPos, not by GetSensorPosOld, so it stays 0 until GetSensorPos
            /// has run once.
            /// </summary>
            private double _DeltaY4Side;

            /// <summary>
            /// Gates every setter below. See the depth setter for how it is used.
            /// </summary>
            private bool check = true;

            /// <summary>
            /// The default depth is 30. The control's own BumperDepth field starts at 40 and
            /// reaches this value only when the BumperDepth setter runs. Until then, titles and
            /// arrows use 40 while clipping and the Y axis minimum use 30.
            /// </summary>
            private double _depth = 30;
            /// <summary>
            /// Depth of the Bumper
            /// </summary>
            public double depth
            {
                get { return _depth; }
                // While check is true, which is its initial value, the setter stores the value and
                // returns. Otherwise it runs checkBumperDataCoerence instead of storing. Every
                // BumperShape setter below follows this pattern, and it is what lets
                // checkBumperDataCoerence assign these properties without re-entering itself.
                set 
                {
                    if (check)
                    {
                        _depth = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// Total bumper width. The outline runs from X = −length/2 to +length/2, so the default
            /// 160 gives ends at ±80.
            /// </summary>
            private double _length = 160;
            /// <summary>
            /// length of the Bumper
            /// </summary>
            public double length
            {
                get { return _length; }
                set 
                {
                    if (check)
                    {
                        _length = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// SideCurvature of the Bumper 
            /// </summary>
            public double SideCurvature
            {
                get { return _SideCurvature; }
                set 
                {
                    if (check)
                    {
                        _SideCurvature = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// Y of the outer heads. The four- and three-head layouts use it, and so do the fake
            /// heads in the two-head outline. A negative value puts the outer heads below the
            /// centre line, which matches the curve bending back toward −depth at the ends.
            /// </summary>
            private double _SideYPosition = -10;
            /// <summary>
            /// Y Side Position  of the Bumper
            /// </summary>
            public double SideYPosition
            {
                get { return _SideYPosition; }
                set 
                {
                    if (check)
                    {
                        _SideYPosition = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// CentralCurvature of the Bumper
            /// </summary>
            public double CentralCurvature
            {
                get { return _CentralCurvature; }
                set 
                {
                    if (check)
                    {
                        _CentralCurvature = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// Selects the layout branch in GetSensorPos, BuildBumperPoints, SetHeadsOnGraph,
            /// BuildZones and DrawObstacle. The control's NSensor setter keeps it equal to
            /// _Nsensors, which getZonesLimits uses to size its arrays.
            /// </summary>
            private int _Nsensor = 4;
            /// <summary>
            /// Number of sensors of the Bumper
            /// </summary>
            public int Nsensor
            {
                get { return _Nsensor; }
                set 
                {
                    if (check)
                    {
                        _Nsensor = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// The three spacings are measured along X only. In the four-head layout their sum is
            /// the distance between the outer heads, so 40+40+40 puts the outer heads at ±60.
            /// </summary>
            private double _Dist_H1_H2 = 40;
            /// <summary>
            /// Horizontal distance between Heads H1 and H2
            /// </summary>
            public double Dist_H1_H2
            {
                get { return _Dist_H1_H2; }
                set 
                {
                    if (check)
                    {
                        _Dist_H1_H2 = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }
 
            private double _Dist_H2_H3 = 40;
            /// <summary>
            /// Horizontal distance between Heads H2 and H3
            /// </summary>
            public double Dist_H2_H3
            {
                get { return _Dist_H2_H3; }
                set {
                    if (check)
                    {
                        _Dist_H2_H3 = value;
                        return;
                    }

                    checkBumperDataCoerence();
                    
                    
                }
            }

            private double _Dist_H3_H4 = 40;
            /// <summary>
            /// Horizontal distance between Heads H3 and H4
            /// </summary>
            public double Dist_H3_H4
            {
                get { return _Dist_H3_H4; }
                set 
                {
                    if (check)
                    {
                        _Dist_H3_H4 = value;
                        return;
                    }

                    checkBumperDataCoerence();
                }
            }

            /// <summary>
            /// Vertical gap between the bumper bottom and the last head: depth − |Y of the last
            /// head|. With depth 30 and SideYPosition −10 it is 20. The setter is private, so only
            /// GetSensorPos updates it.
            /// </summary>
            public double DeltaY4Side
            {
                get { return _DeltaY4Side; }
                private set {_DeltaY4Side = value;}
            }

            /// <summary>
            /// return the four heads positions 
            /// </summary>
            /// <returns>Head position array</returns>
            public SensorPos [] GetSensorPosOld()
            {
                // Builds the same layout as GetSensorPos but leaves DeltaY4Side untouched. See
                // GetSensorPos for the per-case arithmetic.
                SensorPos currentSenPos = new SensorPos();
                SensorPos[] SenPos = new SensorPos[4];

                // The result is always a 4-slot array for two or three heads, with the unused
                // slots left null. Callers that index slots 2 or 3 must check Nsensor first.
                switch (Nsensor)
                {
                    // Two heads sit symmetric around X = 0 at half the central spacing. Y is −1
                    // when the head is within 25 of the centre and −3 otherwise.
                    case 2:
                        currentSenPos = new SensorPos();
                        currentSenPos.X = -Dist_H2_H3/2;
                        if (Math.Abs(currentSenPos.X) <= 25d)
                            currentSenPos.Y = -1;
                        else
                            currentSenPos.Y = -3;
                        currentSenPos.RotationAngle = 0;
                        SenPos[0] = currentSenPos;
                        currentSenPos = new SensorPos();
                        currentSenPos.X = +Dist_H2_H3/2;
                        // The right head tests its signed X against 25, while the left head uses
                        // the absolute value.
                        if (currentSenPos.X <= 25d)
                            currentSenPos.Y = -1;
                        else
                            currentSenPos.Y  = -3;
                        currentSenPos.RotationAngle = 0;
                        SenPos[1] = currentSenPos;
                        break;
                    // Three heads: a centre head at the origin and outer heads at ±Dist_H1_H2 on
                    // SideYPosition. Dist_H2_H3 and Dist_H3_H4 are not used here.
                    case 3:
                        currentSenPos = new SensorPos();
                        currentSenPos.X = -Dist_H1_H2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[0] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = 0;
                        currentSenPos.Y = 0;
                        currentSenPos.RotationAngle = 0;
                        SenPos[1] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = Dist_H1_H2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[2] = currentSenPos;

                        break;
                    // Four heads laid out left to right from −total/2. The inner pair sits at
                    // −CentralCurvature and the outer pair at SideYPosition.
                    case 4:
                        currentSenPos = new SensorPos();
                        currentSenPos.X = -(Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[0] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = -(Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2 + Dist_H1_H2;
                        currentSenPos.Y = -CentralCurvature;
                        currentSenPos.RotationAngle = 0;
                        SenPos[1] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = -(Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2 + Dist_H2_H3+Dist_H1_H2;
                        currentSenPos.Y =  -CentralCurvature;
                        currentSenPos.RotationAngle = 0;
                        SenPos[2] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = (Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[3] = currentSenPos;
                        break;
                    // Any other head count returns an empty array, not a 4-slot one.
                    default:
                        return new SensorPos [0];
                }

                return SenPos;
            }

            /// <summary>
            /// Places the heads in bumper coordinates and records DeltaY4Side from the rightmost
            /// head. Each call allocates fresh SensorPos objects, so callers that keep the result,
            /// such as SetHeadsOnGraph, hold a snapshot that later calls do not update.
            /// </summary>
            public SensorPos[] GetSensorPos()
            {
                SensorPos currentSenPos = new SensorPos();
                // Always four slots, so index 3 exists even for two heads. It is null there, which
                // SetHeadsOnGraph relies on when it copies all four slots without checking the
                // count.
                SensorPos[] SenPos = new SensorPos[4];

                switch (Nsensor)
                {
                    case 2:
                        currentSenPos = new SensorPos();
                        currentSenPos.X = -Dist_H2_H3 / 2;
                        if (Math.Abs(currentSenPos.X) <= 25d)
                            currentSenPos.Y = -1;
                        else
                            currentSenPos.Y = -3;
                        currentSenPos.RotationAngle = 0;
                        SenPos[0] = currentSenPos;
                        currentSenPos = new SensorPos();
                        currentSenPos.X = +Dist_H2_H3 / 2;
                        if (currentSenPos.X <= 25d)
                            currentSenPos.Y = -1;
                        else
                            currentSenPos.Y = -3;
                        currentSenPos.RotationAngle = 0;
                        SenPos[1] = currentSenPos;

                        // Example: central spacing 40 puts the heads at ±20 with Y −1. With depth
                        // 30 this gives DeltaY4Side = 29.
                        DeltaY4Side = depth - Math.Abs(SenPos[1].Y);

                        break;
                    case 3:
                        currentSenPos = new SensorPos();
                        currentSenPos.X = -Dist_H1_H2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[0] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = 0;
                        currentSenPos.Y = 0;
                        currentSenPos.RotationAngle = 0;
                        SenPos[1] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = Dist_H1_H2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[2] = currentSenPos;

                        // Measured from the right outer head. With depth 30 and SideYPosition −10
                        // the result is 20.
                        DeltaY4Side = depth - Math.Abs(SenPos[2].Y);
                        break;
                    // Example with spacings 40/40/40 and CentralCurvature 1: total 120, so the
                    // heads sit at X −60, −20, 20, 60 and Y −10, −1, −1, −10.
                    case 4:
                        currentSenPos = new SensorPos();
                        currentSenPos.X = -(Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[0] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = -(Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2 + Dist_H1_H2;
                        currentSenPos.Y = -CentralCurvature;
                        currentSenPos.RotationAngle = 0;
                        SenPos[1] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = -(Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2 + Dist_H2_H3 + Dist_H1_H2;
                        currentSenPos.Y = -CentralCurvature;
                        currentSenPos.RotationAngle = 0;
                        SenPos[2] = currentSenPos;

                        currentSenPos = new SensorPos();
                        currentSenPos.X = (Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) / 2;
                        currentSenPos.Y = SideYPosition;
                        currentSenPos.RotationAngle = 0;
                        SenPos[3] = currentSenPos;
                        // Taken from the rightmost head at SideYPosition, so it equals depth −
                        // |SideYPosition|.
                        DeltaY4Side = depth - Math.Abs(SenPos[3].Y);
                        break;
                    default:
                        // An empty result makes BuildBumperPoints fall into its default branch,
                        // and makes indexing Sensors[0] in SetHeadsOnGraph or buildBumper throw.
                        // redrawGraph's catch absorbs that exception.
                        return new SensorPos[0];
                }
                return SenPos;
            }

            /// <summary>
            /// Earlier outline builder kept alongside BuildBumperPoints. It fits one three- or
            /// four-point Lagrange segment between each pair of consecutive anchor points and
            /// concatenates the segments. Unlike the current builder, its two-head branch has no
            /// fake side heads and its four-head centre segment passes through two points near the
            /// middle instead of the origin.
            /// </summary>
            public PointD[] BuildBumperPointsOld(SensorPos[] SensorsCurrentPosition)
            {
                PointD[] inner1 = new PointD[0];
                PointD[] inner2 = new PointD[0];
                PointD[] inner3 = new PointD[0];
                PointD[] inner4 = new PointD[0];
                PointD[] inner5 = new PointD[0];
                PointD[] completePath;

                List<PointD> points = new List<PointD>();

                switch (Nsensor)
                {
                    // Two heads give three segments: left end to left head, a flat centre through
                    // (±length·0.05, 0), and right head to right end.
                    case 2:

                        points.Add(new PointD(-length / 2, -depth));
                        // The side bulge is scaled by 20 divided by the right head's X. With heads
                        // at ±20 the factor is 1, and wider spacing flattens the bulge.
                        points.Add(InterPoint(new PointD(-length / 2, -depth),
                            new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y), SideCurvature * (20 / SensorsCurrentPosition[1].X)));
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));

                        inner1 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));
                        // The centre segment has four control points, but fitLagrange samples only
                        // from the first point's X to the third point's X.
                        points.Add(new PointD(-length / 2 * .1, 0));
                        points.Add(new PointD(length / 2 * .1, 0));
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        
                        inner2 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y),
                            new PointD(length / 2, -depth), SideCurvature * (20 / SensorsCurrentPosition[1].X)));
                        points.Add(new PointD(length / 2, -depth));

                        inner3 = fitLagrange(points);
                        break;

                    case 3:

                        points.Add(new PointD(-length / 2, -depth));
                        points.Add(InterPoint(new PointD(-length / 2, -depth),
                            new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y), SideCurvature / 3));
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));

                        inner1 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));
                        points.Add(new PointD(-length / 2 * .1, 0));
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        
                        inner2 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        points.Add(new PointD(length / 2 * .1, 0));
                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));
                        
                        inner3 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y),
                            new PointD(length / 2, -depth), SideCurvature / 3));
                        points.Add(new PointD(length / 2, -depth));

                        inner4 = fitLagrange(points);
                        points.Clear();
                        break;

                    case 4:
                        
                        points.Add(new PointD(-length / 2, -depth));
                        points.Add(InterPoint(new PointD(-length / 2, -depth),
                            new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y), SideCurvature / 3));
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));

                        inner1 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y),
                            new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y), SideCurvature));
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        
                        inner2 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        points.Add(new PointD(-length / 2 * .1, 0));
                        points.Add(new PointD(length / 2 * .1, 0));
                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));
                        
                        inner3 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y),
                            new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y), SideCurvature));
                        points.Add(new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y));

                        inner4 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y),
                            new PointD(length / 2, -depth), SideCurvature / 3));
                        points.Add(new PointD(length / 2, -depth));
                        
                        inner5 = fitLagrange(points);
                        points.Clear();
                        break;

                    default:
                        break;
                }

                // The five segment arrays are laid end to end in order. Arrays left empty by the
                // chosen branch add nothing, so three segments for two heads or four for three
                // heads still give a continuous path.
                completePath = new PointD[inner1.Length + inner2.Length + inner3.Length + inner4.Length + inner5.Length];

                int totaleLen = 0;

                for (; totaleLen < inner1.Length; totaleLen++)
                    completePath[totaleLen] = inner1[totaleLen];

                for (; totaleLen < inner1.Length + inner2.Length; totaleLen++)
                    completePath[totaleLen] = inner2[totaleLen - inner1.Length];

                for (; totaleLen < inner1.Length + inner2.Length + inner3.Length; totaleLen++)
                    completePath[totaleLen] = inner3[totaleLen - inner1.Length - inner2.Length];

                for (; totaleLen < inner1.Length + inner2.Length + inner3.Length + inner4.Length; totaleLen++)
                    completePath[totaleLen] = inner4[totaleLen - inner1.Length - inner2.Length - inner3.Length];

                for (; totaleLen < inner1.Length + inner2.Length + inner3.Length + inner4.Length + inner5.Length; totaleLen++)
                    completePath[totaleLen] = inner5[totaleLen - inner1.Length - inner2.Length - inner3.Length - inner4.Length];

                //limit the depth

                for (int i = 0; i < completePath.Length; i++)
                {
                    // Any point the polynomial swings below the bumper bottom is flattened onto Y
                    // = −depth.
                    if (completePath[i].Y < -depth)
                        completePath[i].Y = -depth;
                }

                return completePath;
            }

            /// <summary>
            /// Builds the bumper outline from the left end (−length/2, −depth), through every head,
            /// to the right end (length/2, −depth). Each stretch between consecutive anchors
            /// becomes a quadratic Lagrange segment through a bulge point from InterPoint, or
            /// through the origin for the centre stretch. Segments share their end anchors, so the
            /// joined path repeats or nearly repeats a point at each join.
            /// </summary>
            public PointD[] BuildBumperPoints(SensorPos[] SensorsCurrentPosition)
            {
                PointD[] inner1 = new PointD[0];
                PointD[] inner2 = new PointD[0];
                PointD[] inner3 = new PointD[0];
                PointD[] inner4 = new PointD[0];
                PointD[] inner5 = new PointD[0];
                PointD[] completePath;

                List<PointD> points = new List<PointD>();
                PointD[] SensorsCurrentPositionTemp;

                switch (Nsensor)
                {
                    case 2:

                        // Two real heads alone leave long outer stretches. Two fake heads midway
                        // between the real heads and the bumper ends let the two-head outline use
                        // the same five-segment pattern as four heads.
                        SensorsCurrentPositionTemp = BuildFakeSensors(SensorsCurrentPosition[1]);

                        points.Add(new PointD(-length / 2, -depth));
                        points.Add(InterPoint(new PointD(-length / 2, -depth),
                            new PointD(SensorsCurrentPositionTemp[0].X, SensorsCurrentPositionTemp[0].Y), SideCurvature / 3));
                        points.Add(new PointD(SensorsCurrentPositionTemp[0].X, SensorsCurrentPositionTemp[0].Y));

                        inner1 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPositionTemp[0].X, SensorsCurrentPositionTemp[0].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPositionTemp[0].X, SensorsCurrentPositionTemp[0].Y),
                            new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y), SideCurvature));
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));

                        inner2 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));
                        // The centre segment is forced through the origin, the front-most point of
                        // the bumper. For four heads the same is done below.
                        points.Add(new PointD(0, 0));
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));

                        inner3 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y),
                            new PointD(SensorsCurrentPositionTemp[1].X, SensorsCurrentPositionTemp[1].Y), SideCurvature));
                        points.Add(new PointD(SensorsCurrentPositionTemp[1].X, SensorsCurrentPositionTemp[1].Y));

                        inner4 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPositionTemp[1].X, SensorsCurrentPositionTemp[1].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPositionTemp[1].X, SensorsCurrentPositionTemp[1].Y),
                            new PointD(length / 2, -depth), SideCurvature / 3));
                        points.Add(new PointD(length / 2, -depth));
                        
                        inner5 = fitLagrange(points);
                        points.Clear();
                        break;

                    // Three heads give four segments. The two centre segments pass through
                    // (∓length·0.05, 0) rather than the origin, because the middle head already
                    // sits at (0, 0).
                    case 3:

                        points.Add(new PointD(-length / 2, -depth));
                        points.Add(InterPoint(new PointD(-length / 2, -depth),
                            new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y), SideCurvature / 3));
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));

                        inner1 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));
                        // With length 160 this point is (−8, 0), between the left head and the
                        // centre head.
                        points.Add(new PointD(-length / 2 * .1, 0));
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));

                        inner2 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        points.Add(new PointD(length / 2 * .1, 0));
                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));

                        inner3 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y),
                            new PointD(length / 2, -depth), SideCurvature / 3));
                        points.Add(new PointD(length / 2, -depth));

                        inner4 = fitLagrange(points);
                        points.Clear();

                        break;

                    // Four heads give five segments. The outer ends use a third of SideCurvature
                    // for their bulge, the head-to-head sides use the full value, and the middle
                    // passes through the origin.
                    case 4:

                        points.Add(new PointD(-length / 2, -depth));
                        points.Add(InterPoint(new PointD(-length / 2, -depth),
                            new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y), SideCurvature / 3));
                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));

                        inner1 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[0].X, SensorsCurrentPosition[0].Y),
                            new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y), SideCurvature));
                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));

                        inner2 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[1].X, SensorsCurrentPosition[1].Y));
                        // With the inner heads at (±20, −1), this makes the centre a parabola
                        // peaking at (0, 0), with no separate curvature term.
                        points.Add(new PointD(0, 0));
                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));

                        inner3 = fitLagrange(points);
                        points.Clear();

                        points.Add(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[2].X, SensorsCurrentPosition[2].Y),
                            new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y), SideCurvature));
                        points.Add(new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y));

                        inner4 = fitLagrange(points);
                        points.Clear();
                        
                        points.Add(new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y));
                        points.Add(InterPoint(new PointD(SensorsCurrentPosition[3].X, SensorsCurrentPosition[3].Y),
                            new PointD(length / 2, -depth), SideCurvature / 3));
                        points.Add(new PointD(length / 2, -depth));
                        
                        inner5 = fitLagrange(points);
                        points.Clear();
                        break;

                    // For any other head count every segment array stays empty, so the method
                    // returns an empty outline.
                    default:
                        break;
                }

                // The result length is the sum of the segment sample counts. A segment whose fit
                // failed contributes 0 and leaves a gap between its neighbours.
                completePath = new PointD[inner1.Length + inner2.Length + inner3.Length + inner4.Length + inner5.Length];

                int totaleLen = 0;

                // The running index continues across the five loops, so each loop copies one
                // segment right after the previous one. This is a plain concatenation written with
                // offsets.
                for (; totaleLen < inner1.Length; totaleLen++)
                    completePath[totaleLen] = inner1[totaleLen];

                for (; totaleLen < inner1.Length + inner2.Length; totaleLen++)
                    completePath[totaleLen] = inner2[totaleLen - inner1.Length];

                for (; totaleLen < inner1.Length + inner2.Length + inner3.Length; totaleLen++)
                    completePath[totaleLen] = inner3[totaleLen - inner1.Length - inner2.Length];

                for (; totaleLen < inner1.Length + inner2.Length + inner3.Length + inner4.Length; totaleLen++)
                    completePath[totaleLen] = inner4[totaleLen - inner1.Length - inner2.Length - inner3.Length];

                for (; totaleLen < inner1.Length + inner2.Length + inner3.Length + inner4.Length + inner5.Length; totaleLen++)
                    completePath[totaleLen] = inner5[totaleLen - inner1.Length - inner2.Length - inner3.Length - inner4.Length];

                //limit the depth

                for (int i = 0; i < completePath.Length; i++)
                {
                    // Clamps overshoot so the outline never drops below the bumper's back edge at
                    // −depth.
                    if (completePath[i].Y < -depth)
                        completePath[i].Y = -depth;
                }

                return completePath;
            }

            /// <summary>
            /// Returns two mirrored points at SideYPosition, each halfway between the given head's
            /// X and the bumper end. The argument should be the right head, which has positive X.
            /// </summary>
            private PointD [] BuildFakeSensors(SensorPos LastSensorsCurrentPosition)
            {
                // Example: length 160 and head X 20 give (80 − 20)/2 + 20 = 50, so the fake heads
                // sit at ±50.
                double MiddlePosition =((length/2) - LastSensorsCurrentPosition.X)/2 + LastSensorsCurrentPosition.X;
                double RawPosition =  SideYPosition;

                PointD[] FakeSensor  = new PointD [2];
                FakeSensor[0]= new PointD(-MiddlePosition, RawPosition);
                FakeSensor[1] = new PointD(MiddlePosition, RawPosition);

                return FakeSensor;
            }

            /// <summary>
            /// Samples the Lagrange polynomial through every point in pointList at X steps of 0.1.
            /// The range runs from the first point's X to the third point's X inclusive, and the
            /// arithmetic is done in float. A stretch from −80 to −60 gives about 200 samples. The
            /// list must be ordered by increasing X. If the first X is greater than the third, the
            /// loop never runs and the result is empty.
            /// </summary>
            private PointD[] fitLagrange(List<PointD> pointList)
            {
                List<Operators> opePool = new List<Operators>();
                List<float> xpool = new List<float>();
                List<float> ypool = new List<float>();

                try
                {
                    // Repeated addition of 0.1 builds up rounding error in X, so whether the last
                    // sample lands on the third point's X can vary by one step.
                    for (double x = pointList[0].X; x <= pointList[2].X; x = x + 0.1)
                    {
                        List<float> ope = new List<float>();
                        for (int i = 0; i < pointList.Count; i++)
                            ope.Add(1);

                        // For sample x, weight i is the product over j ≠ i of (x − xj)/(xi − xj).
                        // Each weight is 1 at its own point and 0 at the others. Two points with
                        // the same X make a float division by zero, which gives infinite or NaN
                        // weights rather than an exception.
                        for (int mul = 0; mul < ope.Count; mul++)
                        {
                            for (int j = 0; j < pointList.Count; j++)
                            {
                                // The i = j factor is skipped because it would divide by zero and
                                // the basis excludes it by definition.
                                if (mul != j)
                                    ope[mul] *= (float)(x - (float)pointList[j].X) / (float)(pointList[mul].X - pointList[j].X);
                            }
                        }

                        Operators o = new Operators();
                        o.Operatos = ope;
                        opePool.Add(o);
                        xpool.Add((float)x);
                    }

                    // Each sample's Y is the weighted sum of the control Y values. This is why the
                    // curve passes exactly through every control point.
                    foreach (Operators o in opePool)
                    {
                        float y = 0;
                        for (int i = 0; i < pointList.Count; i++)
                            y += o.Operatos[i] * (float)pointList[i].Y;

                        ypool.Add(y);
                    }

                    List<PointD> returnArray = new List<PointD>();

                    for (int i = 0; i < xpool.Count; i++)
                    {
                        PointD dumperPunt = new PointD(xpool[i], ypool[i]);
                        returnArray.Add(dumperPunt);
                    }

                    // The list is converted to the array that is returned. The array allocated
                    // just before is replaced by the one from ToArray.
                    int SizeArray = returnArray.Count;
                    PointD[] ConvertObs = new PointD[SizeArray];
                    ConvertObs = returnArray.ToArray();

                    return ConvertObs;
                }
                catch
                {
                    // Any exception, such as a list with fewer than three points making
                    // pointList[2] out of range, yields an empty segment instead of aborting the
                    // outline.
                    return new PointD[0];
                }
             }

            /// <summary>
            /// Returns the midpoint of Start–End pushed sideways by Curvature, to serve as the
            /// bulge control point for a quadratic segment. The offset direction depends on the
            /// sign of the segment's slope angle and uses a fixed 0.5 rad term. A Curvature of 0
            /// returns the plain midpoint.
            /// </summary>
            private PointD InterPoint(PointD Start, PointD End, double Curvature)
            {
                PointD returnpoint = new PointD((Start.X + End.X) / 2, (Start.Y + End.Y) / 2);
                // A vertical segment makes the division infinite and the angle ±π/2. Identical end
                // points make it NaN, which fails both comparisons below and reaches the else
                // branch with the midpoint still shifted by Curvature.
                double MathAngle = Math.Atan((End.Y - Start.Y) / (End.X - Start.X));

                // Rising segments (angle > 0) shift left and by sin(0.5 − angle) in Y. Falling
                // segments shift right and by sin(0.5 + angle) in Y. Horizontal segments shift
                // straight up.
                if (MathAngle != 0)
                {
                    if (MathAngle > 0)
                    {
                        // Example: Start (−80, −30), End (−60, −10), Curvature 5/3. The midpoint
                        // is (−70, −20) and the angle is about 0.785. cos(−0.285) ≈ 0.96 and
                        // sin(−0.285) ≈ −0.28, giving about (−71.6, −20.5).
                        returnpoint.X = returnpoint.X - Curvature * Math.Cos(0.5 - MathAngle);
                        returnpoint.Y = returnpoint.Y + Curvature * Math.Sin(0.5 - MathAngle);
                    }
                    else
                    {
                        returnpoint.X = returnpoint.X + Curvature * Math.Cos(0.5 + MathAngle);
                        returnpoint.Y = returnpoint.Y + Curvature * Math.Sin(0.5 + MathAngle);
                    }
                }
                else
                {
                    // On a horizontal segment the whole curvature becomes an upward offset, so a
                    // positive value bows the curve toward the front.
                    returnpoint.Y = returnpoint.Y + Curvature;
                }

                return returnpoint;
            }

            /// <summary>
            /// Euclidean distance between two points.
            /// </summary>
            private double PointDistance(PointD P1, PointD P2)
            {
                return Math.Sqrt(Math.Pow(P2.X - P1.X, 2) + Math.Pow(P2.Y - P1.Y, 2));
            }

            //Check the data cohaerence at the Bumper data change for deep, length and sensor numbers
            public void checkBumperDataCoerence() 
            {
                // Repairs the shape in place. It equalises the curvatures when one is zero, keeps
                // length within a band set by the head spacing, and then keeps depth and
                // SideYPosition consistent. Assignments go through the property setters, which
                // store directly while check is true.
                switch (Nsensor)
                {
                    case 2:

                        // A zero curvature takes the other one's value. With side 5 and centre 0,
                        // both become 5. If both are 0 they stay 0.
                        if (SideCurvature == 0 || CentralCurvature == 0)
                        {
                            if (SideCurvature > CentralCurvature)
                                CentralCurvature = SideCurvature;
                            else
                                SideCurvature = CentralCurvature;
                        }

                        // Two heads use only Dist_H1_H2 for the length band. A length at or below
                        // the spacing, or at or above five times it, is reset to 1.2 × spacing.
                        // With spacing 40, a length of 30 or 200 becomes 48.
                        if (Dist_H1_H2 >= length)
                        {
                            length = Dist_H1_H2 * 1.2;
                        }
                        else if (Dist_H1_H2 * 5 <= length)
                        {
                            length = Dist_H1_H2 * 1.2;
                        }
                        
                        break;

                    case 3:

                        if (SideCurvature == 0 || CentralCurvature == 0)
                        {
                            if (SideCurvature > CentralCurvature)
                                CentralCurvature = SideCurvature;
                            else
                                SideCurvature = CentralCurvature;
                        }

                        // Three heads use the sum of the first two spacings with an upper ratio of
                        // 3. Spacings 40 and 40 keep any length strictly between 80 and 240 and
                        // reset the rest to 96.
                        if (Dist_H1_H2 + Dist_H2_H3 >= length)
                        {
                            length = (Dist_H1_H2 + Dist_H2_H3) * 1.2;
                        }
                        else if ((Dist_H1_H2 + Dist_H2_H3) * 3 < length)
                        {
                            length = (Dist_H1_H2 + Dist_H2_H3) * 1.2;
                        }
                        
                        break;

                    case 4:

                        if (SideCurvature == 0 || CentralCurvature == 0)
                        {
                            if (SideCurvature > CentralCurvature)
                                CentralCurvature = SideCurvature;
                            else
                                SideCurvature = CentralCurvature;
                        }

                        // Example: spacings summing to 120 keep a length between 120 and 300 (2.5
                        // × 120). Length 100 or 400 becomes 144, and the default 160 is kept.
                        if (Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4 >= length)
                        {
                            length = (Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) * 1.2;
                        }
                        else if ((Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) * intervealCm < length)
                        {
                            length = (Dist_H1_H2 + Dist_H2_H3 + Dist_H3_H4) * 1.2;
                        }
                        
                        break;

                    // An unsupported head count resets the whole shape to four heads with much
                    // smaller dimensions. The curvatures end at 0, since the equalising step above
                    // is not repeated here.
                    default:
                        depth = 0.3;
                        length = 1.6;
                        Nsensor = 4;
                        SideCurvature = 0;
                        CentralCurvature = 0;
                        Dist_H1_H2 = 0.4;
                        Dist_H2_H3 = 0.4;
                        Dist_H3_H4 = 0.4;
                        SideYPosition = 0.15;

                        break;
                }
                
                
                // A bumper shallower than its centre curvature is deepened to 1.2 × curvature. For
                // example, depth 3 with curvature 5 becomes 6.
                if (depth < CentralCurvature)
                {
                    depth = CentralCurvature*1.2;
                }

                // Outer heads are not allowed below the bumper's back edge. SideYPosition −40 with
                // depth 30 becomes −30.
                if (SideYPosition < -depth)
                {
                    SideYPosition = -depth;
                }
                    
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates zedGraphControl1, which
        /// InitGraphCtrl then styles. Nothing is drawn until redrawGraph is called.
        /// </summary>
        public ZoneVisualization()
        {
            InitializeComponent();
            InitGraphCtrl();
        }

       /// <summary>
       /// Public and mutable. Code that assigns its Nsensor directly bypasses the NSensor setter
       /// and lets it differ from _Nsensors, which getZonesLimits uses to size the arrays
       /// BuildZones indexes by BumperObject.Nsensor.
       /// </summary>
       public BumperShape BumperObject = new BumperShape();
       /// <summary>
       /// Snapshots of the last head layout, refreshed by SetHeadsOnGraph. getZonesLimits(3)
       /// measures head distances from these, so blind-zone depths computed before the first
       /// SetHeadsOnGraph use the origin for every head. For two heads, H3Pos and H4Pos become
       /// null.
       /// </summary>
       private SensorPos H1Pos = new SensorPos(), H2Pos = new SensorPos(), H3Pos = new SensorPos(), H4Pos = new SensorPos();

       #region FLOATING VARIABLES

       /// <summary>
       /// Used for the title position and the corner arrow. Clipping and the Y axis minimum use
       /// BumperObject.depth instead, and the BumperDepth setter is what keeps the two equal.
       /// </summary>
       private double _BumperDepth = 40;
       /// <summary>
       /// Every reading starts at 255. DrawObstacle draws a reading only when it is greater than 1
       /// and less than 255, and GetSensorColor maps anything other than 0 or 1 to white. With the
       /// defaults, no obstacles appear and the heads are white.
       /// </summary>
       private int _Meas_S1S1 = 255, _Meas_S2S2 = 255, _Meas_S4S4 = 255, _Meas_S8S8 = 255, _Meas_S2S1 = 255, _Meas_S4S2 = 255, _Meas_S8S4 = 255;

       #endregion

       #region HARD CODED VARIABLES 1,2,3,4 sens

       //Parking ZONE Hazard Rear, without and with TowBar
       private  double _RearHazardS1 = 40,  _RearHazardS2 = 40,  _RearHazardS3 = 40,  _RearHazardS4 = 40,  _RearHazardTBS1 = 50,  _RearHazardTBS2 = 50,  _RearHazardTBS3 = 50,  _RearHazardTBS4 = 50;

       //Parking ZONE Hazard Front
       private double _FrontHazardS1 = 40, _FrontHazardS2 = 40, _FrontHazardS3 = 40, _FrontHazardS4 = 40;

       //Parking ZONE BLIND Front and Rear Dir
       private double _FrontBlindS1Dir = 25, _FrontBlindS2Dir = 25, _FrontBlindS3Dir = 25, _FrontBlindS4Dir = 25, _RearBlindS1Dir = 25, _RearBlindS2Dir = 25, _RearBlindS3Dir = 25, _RearBlindS4Dir = 25; 
       
       //Parking ZONE Fixed Front
       private double _FrontFixedCenter = 100, _FrontFixedSide = 100;

       //Parking ZONE Fixed Rear
       private double _RearFixedCenter = 100, _RearFixedSide = 100;

       //Parking ZONE DYNAMIC Front
       private double _FrontDynamicCenter = 140, _FrontDynamicSide = 140;

       //Parking ZONE DYNAMIC Rear
       private double _RearDynamicCenter = 140, _RearDynamicSide = 140;

       #endregion

       //Parking Aids system Pool Custom values
       private double _Front_Sensor_Dist_side = 40;
       /// <summary>
       /// Spacing sources for BumperShape. The side value feeds both Dist_H1_H2 and Dist_H3_H4, and
       /// the centre value feeds Dist_H2_H3, with separate front and rear values. buildBumper
       /// copies the set matching FrontRear on every draw.
       /// </summary>
       private double _Front_Sensor_Dist_center = 40;
       private double _Rear_Sensor_Dist_side = 40;
       private double _Rear_Sensor_Dist_center = 40;
       /// <summary>
       /// Stored and exposed only. Nothing else in this class reads it.
       /// </summary>
       private bool _user = true;
       /// <summary>
       /// Side curvature sets the outer outline bulges and the shift of the side-pair zone
       /// ellipses. Centre curvature sets the inner heads' Y in the four-head layout (Y =
       /// −CentralCurvature) and the shift of the middle-pair ellipse.
       /// </summary>
       private double _Front_side_curvature = 5, _Front_center_curvature = 1, _Rear_side_curvature = 5, _Rear_center_curvature = 1;

       /// <summary>
       /// Front by default, so buildBumper initially copies the Front_* spacing and curvature into
       /// BumperObject.
       /// </summary>
       private SystemMode _FrontRear = SystemMode.Front;
       /// <summary>
       /// Matches BumperShape's default of 4. The NSensor setter updates both together.
       /// </summary>
       private int _Nsensors = 4;    

       /// <summary>
       /// Defaults to Side, so DrawSensorDistance draws the outer-pair brackets for four heads.
       /// </summary>
       private SensorDistanceType _SensorDistance = SensorDistanceType.Side;

       #region PARKING SYSTEM GENERAL PARAM

       /// <summary>
       /// Changing this alone does not move BumperObject's values. They switch to the other side's
       /// set at the next buildBumper.
       /// </summary>
       [Category("Parking system general parameters")]
       [Description("Front or Rear")]
       public SystemMode FrontRear
       {
           get { return _FrontRear; }
           set { _FrontRear = value; }
       }

       /// <summary>
       /// Plain stored flag with no side effects.
       /// </summary>
       public bool user
       {
           get { return _user; }
           set { _user = value; }
       }

       /// <summary>
       /// Also changes which rear hazard radii getZonesLimits returns. The effect shows at the next
       /// redrawGraph.
       /// </summary>
       [Category("Parking system general parameters")]
       [Description("TowBar present")]
       public Boolean TowBarPresent
       {
           get { return _TowBar; }
           set { _TowBar = value; }
       }

       /// <summary>
       /// Selects which bracket DrawSensorDistance draws for four heads. It has no effect for two
       /// or three heads.
       /// </summary>
       [Category("Parking system general parameters")]
       [Description("Sensor distance type")]
       public SensorDistanceType SensorDistance
       {
           get { return _SensorDistance; }
           set { _SensorDistance = value; }
       }

       #endregion

       #region PARKING SYSTEM ACTUAL MEASURES

       /// <summary>
       /// Reading for head 1. It colours head 1 in SetHeadsOnGraph and sets its obstacle ring
       /// radius (reading × 2.5) in DrawObstacle.
       /// </summary>
       [Category("Parking system actual measures")]
       [Description("S1S1")]
       public int Meas_S1S1
       {
           get { return _Meas_S1S1; }
           set { _Meas_S1S1 = value; }
       }

       [Category("Parking system actual measures")]
       [Description("S2S2")]
       public int Meas_S2S2
       {
           get { return _Meas_S2S2; }
           set { _Meas_S2S2 = value; }
       }

       /// <summary>
       /// SetHeadsOnGraph uses this reading for head 3, and DrawObstacle uses it for the third
       /// head's ring only when there are four heads.
       /// </summary>
       [Category("Parking system actual measures")]
       [Description("S3S3")]
       public int Meas_S4S4
       {
           get { return _Meas_S4S4; }
           set { _Meas_S4S4 = value; }
       }

       [Category("Parking system actual measures")]
       [Description("S4S4")]
       public int Meas_S8S8
       {
           get { return _Meas_S8S8; }
           set { _Meas_S8S8 = value; }
       }

       [Category("Parking system actual measures")]
       [Description("S2S1")]
       public int Meas_S2S1
       {
           get { return _Meas_S2S1; }
           set { _Meas_S2S1 = value; }
       }

       [Category("Parking system actual measures")]
       [Description("S3S2")]
       public int Meas_S4S2
       {
           get { return _Meas_S4S2; }
           set { _Meas_S4S2 = value; }
       }

       [Category("Parking system actual measures")]
       [Description("S4S3")]
       public int Meas_S8S4
       {
           get { return _Meas_S8S4; }
           set { _Meas_S8S4 = value; }
       }

       #endregion

       #region BUMPER CONFIGURATION

       /// <summary>
       /// Single point for changing the head count. getZonesLimits sizes its arrays from this value
       /// while the drawing code branches on BumperObject.Nsensor.
       /// </summary>
       [Category("Bumper configuration")]
       [Description("Bumper sensor number")]
       public int NSensor
       {
           get
           {
               return _Nsensors;
           }

           // Writes both counts so they cannot drift apart through this property. The layout is
           // not rebuilt until redrawGraph.
           set
           {
               _Nsensors = value;
               BumperObject.Nsensor = value;
           }
       }

       /// <summary>
       /// Stored even in rear mode. buildBumper reads it back whenever FrontRear is Front.
       /// </summary>
       [Category("Bumper configuration")]
       [Description("Bumper front side curvature")]
       public double Front_Side_Curvature
       {
           get
           {
               return _Front_side_curvature;
           }

           // Pushes to BumperObject only in front mode, so a rear-mode edit does not disturb the
           // rear geometry in use. buildBumper re-copies the current side on every draw anyway.
           set
           {
               _Front_side_curvature = value;
               if (FrontRear == SystemMode.Front)
                BumperObject.SideCurvature = value;
           }
       }

       [Category("Bumper configuration")]
       [Description("Bumper front central curvature")]
       public double Front_Center_Curvature
       {
           get
           {
               return _Front_center_curvature;
           }

           set
           {
               _Front_center_curvature = value;
               if (FrontRear == SystemMode.Front)
                BumperObject.CentralCurvature = value;
           }
       }

       [Category("Bumper configuration")]
       [Description("Bumper rear side curvature")]
       public double Rear_Side_Curvature
       {
           get
           {
               return _Rear_side_curvature;
           }

           set
           {
               _Rear_side_curvature = value;
               if (FrontRear == SystemMode.Rear)
                BumperObject.SideCurvature = value;
           }
       }

       [Category("Bumper configuration")]
       [Description("Bumper rear central curvature")]
       public double Rear_Center_Curvature
       {
           get
           {
               return _Rear_center_curvature;
           }

           set
           {
               _Rear_center_curvature = value;
               if (FrontRear == SystemMode.Rear)
                BumperObject.CentralCurvature = value;
           }
       }

       /// <summary>
       /// Feeds both outer spacings. The outer pairs are therefore always equal, and getZonesLimits
       /// relies on that when it reuses one half distance for both outer pairs.
       /// </summary>
       [Category("Bumper configuration")]
       [Description("Front sensor distance side")]
       public double Front_Distance_Side
       {
           get
           {
               return _Front_Sensor_Dist_side;
           }

           // Both outer spacings are written together, and only in front mode.
           set
           {
               _Front_Sensor_Dist_side = value;
               if (FrontRear == SystemMode.Front)
                    BumperObject.Dist_H1_H2 = value;
               if (FrontRear == SystemMode.Front)
                    BumperObject.Dist_H3_H4 = value;
           }
       }

       /// <summary>
       /// Feeds Dist_H2_H3. In the two-head layout this is the full distance between the two heads.
       /// </summary>
       [Category("Bumper configuration")]
       [Description("Front sensor distance central")]
       public double Front_Distance_Center
       {
           get
           {
               return _Front_Sensor_Dist_center;
           }

           set
           {
               _Front_Sensor_Dist_center = value;
               if (FrontRear == SystemMode.Front)
                    BumperObject.Dist_H2_H3 = value;
           }
       }

       [Category("Bumper configuration")]
       [Description("Rear sensor distance side")]
       public double Rear_Distance_Side
       {
           get
           {
               return _Rear_Sensor_Dist_side;
           }

           set
           {
               _Rear_Sensor_Dist_side = value;

               if (FrontRear == SystemMode.Rear)
                    BumperObject.Dist_H1_H2 = value;
               if (FrontRear == SystemMode.Rear)
                    BumperObject.Dist_H3_H4 = value;
           }
       }

       [Category("Bumper configuration")]
       [Description("Rear sensor distance central")]
       public double Rear_Distance_Center
       {
           get
           {
               return _Rear_Sensor_Dist_center;
           }

           set
           {
               _Rear_Sensor_Dist_center = value;
               if (FrontRear == SystemMode.Rear)
                    BumperObject.Dist_H2_H3 = value;
           }
       }

       /// <summary>
       /// Stored here and in BumperObject.depth, which is used for outline clipping, shape clamping
       /// and the Y axis minimum.
       /// </summary>
       [Category("Bumper configuration")]
       [Description("Bumper Deep")]
       public double BumperDepth // in cm
       {
           get
           {
               return _BumperDepth;
           }

           // Goes through BumperShape's depth setter, which stores the value directly while check
           // is true.
           set
           {
               _BumperDepth = value;
               BumperObject.depth = value;
           }
       }

       #endregion

        #region HAZARD ZONE
        
        // HAZARD FRONT

       [Category("Front Hazard zone")]
       [Description("S1")]
       public double Front_HazardZone_S1 //40
       {
           // Front head 1 hazard radius, returned by getZonesLimits(0) for the first circle and
           // also for the first pair ellipse. GetObstacleColor treats readings at or below it as
           // red.
           get
           {
               return _FrontHazardS1;
           }

           set
           {
               _FrontHazardS1 = value;
           }
       }

       [Category("Front Hazard zone")]
       [Description("S2")]
       public double Front_HazardZone_S2 //40
       {
           get
           {
               return _FrontHazardS2;
           }

           set
           {
               _FrontHazardS2 = value;
           }
       }

       [Category("Front Hazard zone")]
       [Description("S3")]
       public double Front_HazardZone_S3 //40
       {
           get
           {
               return _FrontHazardS3;
           }

           set
           {
               _FrontHazardS3 = value;
           }
       }

       [Category("Front Hazard zone")]
       [Description("S4")]
       public double Front_HazardZone_S4 //40
       {
           get
           {
               return _FrontHazardS4;
           }

           set
           {
               _FrontHazardS4 = value;
           }
       }


        //HAZARD REAR

       [Category("Rear Hazard zone")]
       [Description("S1")]
       public double Rear_HazardZone_S1 //40
       {
           get
           {
               return _RearHazardS1;
           }

           set
           {
               _RearHazardS1 = value;
           }
       }

       [Category("Rear Hazard zone")]
       [Description("S1")]
       public double Rear_HazardZone_S2 //40
       {
           get
           {
               return _RearHazardS2;
           }

           set
           {
               _RearHazardS2 = value;
           }
       }

       [Category("Rear Hazard zone")]
       [Description("S1")]
       public double Rear_HazardZone_S3 //40
       {
           get
           {
               return _RearHazardS3;
           }

           set
           {
               _RearHazardS3 = value;
           }
       }

       [Category("Rear Hazard zone")]
       [Description("S1")]
       public double Rear_HazardZone_S4 //40
       {
           get
           {
               return _RearHazardS4;
           }

           set
           {
               _RearHazardS4 = value;
           }
       }

       /// <summary>
       /// Replaces Rear_HazardZone_S1 in getZonesLimits(0) when in rear mode with TowBarPresent
       /// set.
       /// </summary>
       [Category("Rear Hazard zone")]
       [Description("S1 with TowBar")]
       public double Rear_HazardZone_TB_S1 //50
       {
           get
           {
               return _RearHazardTBS1;
           }

           set
           {
               _RearHazardTBS1 = value;
           }
       }

       [Category("Rear Hazard zone")]
       [Description("S2 with TowBar")]
       public double Rear_HazardZone_TB_S2 //50
       {
           get
           {
               return _RearHazardTBS2;
           }

           set
           {
               _RearHazardTBS2 = value;
           }
       }

       [Category("Rear Hazard zone")]
       [Description("S3 with TowBar")]
       public double Rear_HazardZone_TB_S3 //50
       {
           get
           {
               return _RearHazardTBS3;
           }

           set
           {
               _RearHazardTBS3 = value;
           }
       }

       [Category("Rear Hazard zone")]
       [Description("S4 with TowBar")]
       public double Rear_HazardZone_TB_S4 //50
       {
           get
           {
               return _RearHazardTBS4;
           }

           set
           {
               _RearHazardTBS4 = value;
           }
       }

       #endregion

        #region BLIND ZONE

       // BLIND HAZARD FRONT

       [Category("Front Blind zone")]
       [Description("S1 Dir")]
       public double Front_BlindZone_S1_Dir //25
       {
           // Front head 1 blind-circle radius, returned as entry 0 of getZonesLimits(3). It is
           // drawn only when ShowBlindZone is set.
           get
           {
               return _FrontBlindS1Dir;
           }

           set
           {
               _FrontBlindS1Dir = value;
           }
       }
       [Category("Front Blind zone")]
       [Description("S2 Dir")]
       public double Front_BlindZone_S2_Dir //25
       {
           get
           {
               return _FrontBlindS2Dir;
           }

           set
           {
               _FrontBlindS2Dir = value;
           }
       }
       [Category("Front Blind zone")]
       [Description("S3 Dir")]
       public double Front_BlindZone_S3_Dir //25
       {
           get
           {
               return _FrontBlindS3Dir;
           }

           set
           {
               _FrontBlindS3Dir = value;
           }
       }
       [Category("Front Blind zone")]
       [Description("S4 Dir")]
       public double Front_BlindZone_S4_Dir //25
       {
           get
           {
               return _FrontBlindS4Dir;
           }

           set
           {
               _FrontBlindS4Dir = value;
           }
       }


        // BLIND HAZARD REAR

       [Category("Rear Blind zone")]
       [Description("S1 Dir")]
       public double Rear_BlindZone_S1_Dir //25
       {
           get
           {
               return _RearBlindS1Dir;
           }

           set
           {
               _RearBlindS1Dir = value;
           }
       }
       [Category("Rear Blind zone")]
       [Description("S2 Dir")]
       public double Rear_BlindZone_S2_Dir //25
       {
           get
           {
               return _RearBlindS2Dir;
           }

           set
           {
               _RearBlindS2Dir = value;
           }
       }
       [Category("Rear Blind zone")]
       [Description("S3 Dir")]
       public double Rear_BlindZone_S3_Dir //25
       {
           get
           {
               return _RearBlindS3Dir;
           }

           set
           {
               _RearBlindS3Dir = value;
           }
       }
       [Category("Rear Blind zone")]
       [Description("S4 Dir")]
       public double Rear_BlindZone_S4_Dir //25
       {
           get
           {
               return _RearBlindS4Dir;
           }

           set
           {
               _RearBlindS4Dir = value;
           }
       }


       // BLIND HAZARD FRONT

       [Category("Front Blind zone")]
       [Description("S2S1 InDir")]
       public double Front_BlindZone_S2S1_InDir
       {
           // Diameter used for the first pair's blind depth, in the three- and four-head layouts.
           // The two-head layout uses the S4S3 value instead.
           get
           {
               return _FrontBlindS2S1InDir;
           }

           set
           {
               _FrontBlindS2S1InDir = value;
           }
       }
       [Category("Front Blind zone")]
       [Description("S3S2 InDir")]
       public double Front_BlindZone_S3S2_InDir
       {
           get
           {
               return _FrontBlindS3S2InDir;
           }

           set
           {
               _FrontBlindS3S2InDir = value;
           }
       }
       [Category("Front Blind zone")]
       [Description("S4S3 InDir")]
       public double Front_BlindZone_S4S3_InDir
       {
           get
           {
               return _FrontBlindS4S3InDir;
           }

           set
           {
               _FrontBlindS4S3InDir = value;
           }
       }


       // BLIND HAZARD REAR

       [Category("Rear Blind zone")]
       [Description("S2S1 InDir")]
       public double Rear_BlindZone_S2S1_InDir
       {
           get
           {
               return _RearBlindS2S1InDir;
           }

           set
           {
               _RearBlindS2S1InDir = value;
           }
       }
       [Category("Rear Blind zone")]
       [Description("S3S2 InDir")]
       public double Rear_BlindZone_S3S2_InDir
       {
           get
           {
               return _RearBlindS3S2InDir;
           }

           set
           {
               _RearBlindS3S2InDir = value;
           }
       }
       [Category("Rear Blind zone")]
       [Description("S4S3 InDir")]
       public double Rear_BlindZone_S4S3_InDir
       {
           get
           {
               return _RearBlindS4S3InDir;
           }

           set
           {
               _RearBlindS4S3InDir = value;
           }
       }

        #endregion

        #region FIXED ZONE

        //FIXED ZONE FRONT

       [Category("Front static zone")]
       [Description("Central")]
       public double Front_Fixed_Center //100
       {
           // Centre radius of the second (yellow) tier, from getZonesLimits(1). In the four-head
           // layout it is used for the two inner heads and the middle pair.
           get
           {
               return _FrontFixedCenter;
           }

           set
           {
               _FrontFixedCenter = value;
           }
       }

       [Category("Front static zone")]
       [Description("Side")]
       public double Front_Fixed_Side //100
       {
           get
           {
               return _FrontFixedSide;
           }

           set
           {
               _FrontFixedSide = value;
           }
       }

         //FIXED ZONE REAR

       [Category("Rear static zone")]
       [Description("Central")]
       public double Rear_Fixed_Center //100
       {
           get
           {
               return _RearFixedCenter;
           }

           set
           {
               _RearFixedCenter = value;
           }
       }

       [Category("Rear static zone")]
       [Description("Side")]
       public double Rear_Fixed_Side //100
       {
           get
           {
               return _RearFixedSide;
           }

           set
           {
               _RearFixedSide = value;
           }
       }

       #endregion

        #region DYNAMIC ZONE

       //FRONT

       [Category("Front dynamic zone")]
       [Description("Central")]
       public double Front_Dynamic_Center // 140
       {
           // Centre radius of the third (green, outermost) tier, from getZonesLimits(2).
           // GetObstacleColor turns readings beyond this tier's radius white.
           get
           {
               return _FrontDynamicCenter;
           }

           set
           {
               _FrontDynamicCenter = value;
           }
       }

       [Category("Front dynamic zone")]
       [Description("Side")]
       public double Front_Dynamic_Side //140
       {
           get
           {
               return _FrontDynamicSide;
           }

           set
           {
               _FrontDynamicSide = value;
           }
       }

       //REAR

       [Category("Rear dynamic zone")]
       [Description("Central")]
       public double Rear_Dynamic_Center //140
       {
           get
           {
               return _RearDynamicCenter;
           }

           set
           {
               _RearDynamicCenter = value;
           }
       }

       [Category("Rear dynamic zone")]
       [Description("Side")]
       public double Rear_Dynamic_Side //140
       {
           get
           {
               return _RearDynamicSide;
           }

           set
           {
               _RearDynamicSide = value;
           }
       }


       #endregion

        #region ZONE CONFIGURATION

       /// <summary>
       /// Besides adding blind shapes in BuildZones, this flag picks the title font size in
       /// buildBumper and, through its setter, the axis extents.
       /// </summary>
       [Category("Parking Blind zone")]
       [Description("Show Blind zones")]
       public Boolean ShowBlindZone
       {
           get 
                { return _ShowBlindZone; }
           
           set 
               {
                    _ShowBlindZone = value;
                   
                   // Blind zones switch to a closer view: Y up to 85 and X ±150 instead of Y 170
                   // and X ±200. The new limits reach the axes at the next redrawGraph.
                   if (value)
                   {
                       MaxYScale = 85;
                       MaxXScale = 150;
                   }
                   else
                   {
                       MaxYScale = 170;
                       MaxXScale = 200;
                   }
                   
                }
       }

       #endregion

        /// <summary>
        /// Build the complete bumper drawing
        /// </summary>
        private void buildBumper()
        {
            // Copies the active side's spacing and curvature into BumperObject, builds the outline
            // from the current head layout, and adds a title and a gray-filled polygon in front of
            // the grid. It also refreshes SideZoneOffset.
            GraphPane myPane = zedGraphControl1.GraphPane;

            // check bumper data before update
           
            if (FrontRear == SystemMode.Front)
            { 
                    // These assignments make BumperObject follow FrontRear even if the mode
                    // changed after the individual setters ran, because those setters push only to
                    // the matching side.
                    BumperObject.Dist_H1_H2 = Front_Distance_Side;
                    BumperObject.Dist_H3_H4 = Front_Distance_Side;
                    BumperObject.Dist_H2_H3 = Front_Distance_Center;
                    BumperObject.SideCurvature = Front_Side_Curvature;
                    BumperObject.CentralCurvature = Front_Center_Curvature;
            }
            else
            {
                    BumperObject.Dist_H1_H2 = Rear_Distance_Side;
                    BumperObject.Dist_H3_H4 = Rear_Distance_Side;
                    BumperObject.Dist_H2_H3 = Rear_Distance_Center;
                    BumperObject.SideCurvature = Rear_Side_Curvature;
                    BumperObject.CentralCurvature = Rear_Center_Curvature;
            }

            // A fresh layout is computed here rather than reusing H1Pos–H4Pos, so it reflects the
            // spacing just copied above.
            SensorPos[] Sensors = BumperObject.GetSensorPos();

            // build the bumper points array utilising sensor position

            PointD[] ElementPoints = BumperObject.BuildBumperPoints(Sensors);

            TextObj Title;
            // The title sits at the bumper's mid-depth minus 5 on the centre line. With
            // BumperDepth 40 that is (0, −25).
            if (FrontRear == SystemMode.Front)
                Title = new TextObj("Front Bumper", 0, -BumperDepth / 2 - 5);
            else
                Title = new TextObj("Rear Bumper", 0, -BumperDepth / 2 - 5);

            // The larger font goes with the zoomed blind-zone view, which has smaller axis
            // extents.
            if (ShowBlindZone)
            {
                Title.FontSpec.Size = 50;
            }
            else
            {
                Title.FontSpec.Size = 20;
            }

            Title.FontSpec.IsBold = true;
            Title.FontSpec.FontColor = System.Drawing.Color.Blue;
            Title.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
            Title.FontSpec.Border.IsVisible = false;

            // Rounds the gap between the bumper end and head 1 to the nearest multiple of 2.5.
            // Example: length 160 and head X −60 give (80 − 60)/2.5 + 0.5 = 8.5, truncated to 8,
            // so 20. A gap of 18.7 gives 7.98, truncated to 7, so 17.5.
            SideZoneOffset = (Int32)((BumperObject.length / 2 - Math.Abs(Sensors[0].X)) / intervealCm + 0.5) * intervealCm;

            // Black border and gray fill. The outline's open ends at (±length/2, −depth) are
            // joined by the polygon's closing edge, forming the bumper's back edge.
            GraphObj myPoly = new PolyObj(ElementPoints, System.Drawing.Color.Black, System.Drawing.Color.Gray);
           
            //add points and poly to graph
            Title.ZOrder = ZOrder.A_InFront;
            // A_InFront keeps the title and bumper above the zone polygons, which use
            // F_BehindGrid.
            myPane.GraphObjList.Add(Title);

            myPoly.ZOrder = ZOrder.A_InFront;
            myPane.GraphObjList.Add(myPoly);
        }

        /// <summary>
        /// Check the current system (front or rear) and build accordly the sensor heads
        /// </summary>
        private void SetHeadsOnGraph()
        {
             // Refreshes H1Pos–H4Pos from a new layout, then adds a numbered label and a head
             // outline for each active head, filled with the colour of that head's reading. It
             // must run before getZonesLimits(3) in the same draw so blind depths use the current
             // head distances.
             GraphPane myPane = zedGraphControl1.GraphPane;

            //sensor setting
             GraphObj myPoly1,myPoly2,myPoly3,myPoly4;

            
             SensorPos[] Sensors = BumperObject.GetSensorPos();

             // Copies all four slots without checking the count. For two or three heads the unused
             // slots are null, which is harmless because the branches below touch only active
             // heads.
             H1Pos = Sensors[0];
             H2Pos = Sensors[1];
             H3Pos = Sensors[2];
             H4Pos = Sensors[3];

             System.Drawing.Color SensorColor = System.Drawing.Color.White;
            //Build the single heads
             TextObj SensorNumberText; 

            // Branches on BumperObject.Nsensor, which the NSensor setter keeps equal to the
            // control's count. Any other value draws no heads.
            switch(BumperObject.Nsensor)
            {
                case 2:

                     // The reading is turned into a fill colour: 0 red, 1 yellow, otherwise white.
                     // The second head in this two-head branch uses Meas_S2S2.
                     SensorColor = GetSensorColor(Meas_S1S1); 
                     SensorNumberText = new TextObj("1", H1Pos.X, H1Pos.Y);
                     myPane.GraphObjList.Add(SensorNumberText);
                     SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                     SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                     SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                     SensorNumberText.FontSpec.Size = 12;

                    // Light gray border with the colour-coded fill. The number label is added to
                    // the list before the polygon.
                    myPoly1 = new PolyObj(drawSensor(H1Pos), System.Drawing.Color.LightGray, SensorColor );
                    myPoly1.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly1);

                     SensorColor = GetSensorColor(Meas_S2S2);
                    SensorNumberText = new TextObj("2", H2Pos.X, H2Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;
                    myPoly2 = new PolyObj(drawSensor(H2Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly2.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly2);

                     break;
                case 3:

                    SensorColor = GetSensorColor(Meas_S1S1); 
                    SensorNumberText = new TextObj("1", H1Pos.X, H1Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;

                    myPoly1 = new PolyObj(drawSensor(H1Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly1.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly1);

                    SensorColor = GetSensorColor(Meas_S2S2);
                    SensorNumberText = new TextObj("2", H2Pos.X, H2Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;
                    myPoly2 = new PolyObj(drawSensor(H2Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly2.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly2);

                    SensorColor = GetSensorColor(Meas_S4S4);
                    SensorNumberText = new TextObj("3", H3Pos.X, H3Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;
                    myPoly3 = new PolyObj(drawSensor(H3Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly3.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly3);

                    break;

                case 4:
                    SensorColor = GetSensorColor(Meas_S1S1);
                    SensorNumberText = new TextObj("1", H1Pos.X, H1Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;

                    myPoly1 = new PolyObj(drawSensor(H1Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly1.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly1);

                    SensorColor = GetSensorColor(Meas_S2S2);
                    SensorNumberText = new TextObj("2", H2Pos.X, H2Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;
                    myPoly2 = new PolyObj(drawSensor(H2Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly2.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly2);

                    SensorColor = GetSensorColor(Meas_S4S4);
                    SensorNumberText = new TextObj("3", H3Pos.X, H3Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;
                    myPoly3 = new PolyObj(drawSensor(H3Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly3.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly3);

                    SensorColor = GetSensorColor(Meas_S8S8);
                    SensorNumberText = new TextObj("4", H4Pos.X, H4Pos.Y);
                    myPane.GraphObjList.Add(SensorNumberText);
                    SensorNumberText.FontSpec.Fill.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.Border.Color = System.Drawing.Color.Transparent;
                    SensorNumberText.FontSpec.FontColor = System.Drawing.Color.Black;
                    SensorNumberText.FontSpec.Size = 12;
                    myPoly4 = new PolyObj(drawSensor(H4Pos), System.Drawing.Color.LightGray, SensorColor);
                    myPoly4.ZOrder = ZOrder.A_InFront;
                    myPane.GraphObjList.Add(myPoly4);

                    break;

                default:
                    break;
            }
        }

     
        /// <summary>
        /// Maps a head reading to its fill: 0 red, 1 yellow, and any other value, including the
        /// default 255, white.
        /// </summary>
        private System.Drawing.Color GetSensorColor(int WhichColor)
        {
            System.Drawing.Color returnColor = System.Drawing.Color.White;
            switch (WhichColor)
            {
                case 0:
                    returnColor = System.Drawing.Color.Red;
                    break;

                case 1:
                    returnColor = System.Drawing.Color.Yellow;
                    break;

                default:
                    break;
            }

            return returnColor;
        }

        /// <summary>
        /// Adds the zone polygons behind the grid, one set per tier. Blind shapes come first when
        /// ShowBlindZone is set, then hazard (red), fixed (yellow) and dynamic (green). Each set
        /// has a circle per head plus an ellipse per adjacent pair. Radii come from getZonesLimits
        /// by position, and every shape is clamped to the current axis limits, so redrawGraph sets
        /// the axes before calling this.
        /// </summary>
        private void BuildZones()
        {
            GraphPane myPane = zedGraphControl1.GraphPane;

            SensorPos[] Sensors = new SensorPos[0];

            List<PointD> poly = new List<PointD>();

            System.Drawing.Color BlindInFill = System.Drawing.Color.Transparent;
            System.Drawing.Color BlindOutFill = System.Drawing.Color.Transparent;
            
            // A fresh layout, matching the one SetHeadsOnGraph just stored in H1Pos–H4Pos.
            Sensors = BumperObject.GetSensorPos();

            double[] FirstTreshold;
            double[] SecondTreshold;
            double[] ThirdTreshold;
            double[] Blind;

            // Each array has 3, 5 or 7 entries for 2, 3 or 4 heads: heads first, then pairs. The
            // blind array depends on H1Pos–H4Pos being current.
            FirstTreshold = getZonesLimits(0);
            SecondTreshold = getZonesLimits(1);
            ThirdTreshold = getZonesLimits(2);
            Blind = getZonesLimits(3);

            double cuv1 = 0;
            double cuv2 =0;
            // cuv1 shifts the side-pair ellipses and cuv2 the middle pair. Only the four-head
            // layout has a middle pair that uses cuv2.
            if (FrontRear == SystemMode.Front)
            {
                cuv2 = Front_Center_Curvature;
                cuv1 = Front_Side_Curvature;
            }
            else
            {
                cuv2 = Rear_Center_Curvature;
                cuv1 = Rear_Side_Curvature;
            }

            TextObj TowBarPresentText;
            // Added only when blind zones are shown, next to the blind shapes.
            TowBarPresentText = new TextObj("Blind zone is active only if TowBar is present", -85, 780);
            TowBarPresentText.FontSpec.Size = 18;

            ArrowObj SideDynamicZoneText;
            // Arrow from (140, 160) to the right bumper corner at (BumperWidth/2, −BumperDepth).
            // The Static and Dynamic selections add it; Other does not.
            SideDynamicZoneText = new ArrowObj(System.Drawing.Color.LightGray, 15, 140, 160,BumperWidth/2, -BumperDepth);
            SideDynamicZoneText.IsArrowHead = true;

            TextObj SideStaticZoneText;
            SideStaticZoneText = new TextObj("Side static zone start from bumper boundary", 100, 160);
            SideStaticZoneText.FontSpec.Fill = new Fill(System.Drawing.Color.Yellow);
            SideStaticZoneText.FontSpec.Size = 16;


           
            TextObj SideDynamicZoneText2;
            SideDynamicZoneText2 = new TextObj("Side dynamic zone start from bumper boundary", 90, 160);
            SideDynamicZoneText2.FontSpec.Fill = new Fill(System.Drawing.Color.Green);
            SideDynamicZoneText2.FontSpec.Size = 16;

            TextObj TowBarZoneText;

            // The label text and arrow depend only on CurrentZone. The tow-bar label is created
            // here but added later, only when TowBarPresent is set.
            if (CurrentZone != SelectedZone.Other)
            {
                TowBarZoneText = new TextObj("Hazard zone when TowBar is present", -110, 160);
                TowBarZoneText.FontSpec.Size = 14;

                if (CurrentZone == SelectedZone.Dynamic)
                {
                    myPane.GraphObjList.Add(SideDynamicZoneText2);
                    myPane.GraphObjList.Add(SideDynamicZoneText);
                }
                else 
                {
                    myPane.GraphObjList.Add(SideStaticZoneText);
                    myPane.GraphObjList.Add(SideDynamicZoneText);
                }
            }
            else
            {
                TowBarZoneText = new TextObj("Hazard zone when TowBar is present", 0, 160);
                TowBarZoneText.FontSpec.Size = 14;
            }


            // Branches on BumperObject.Nsensor while the arrays were sized from NSensor. The
            // NSensor setter keeps them equal so the fixed indices below stay in range.
            switch (BumperObject.Nsensor)
            {
                

                case 2:

                    

                    // Blind shapes are added first. In Fill mode the head circles get alpha 200
                    // black and the pair ellipses alpha 125, so they stay translucent over the
                    // grid.
                    if (ShowBlindZone)
                    {
                        // In Wireframe mode both fills stay transparent, so only the white
                        // outlines show.
                        if (ShowZoneMode == ZoneVisualizationMode.Fill)
                        {
                            BlindInFill = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Black);
                            BlindOutFill = System.Drawing.Color.FromArgb(125, System.Drawing.Color.Black);

                        }

                        // Entry 0 is head 1's blind radius, entry 1 head 2's, and entry 2 the pair
                        // depth.
                        GraphObj myPoly111 = new PolyObj(BuildCircle(Sensors[0], Blind[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly111.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly111);

                        GraphObj myPoly112 = new PolyObj(BuildCircle(Sensors[1], Blind[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly112.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly112);

                        // move is false, so the blind ellipse stays anchored on the second head,
                        // without the curvature shift used by the other tiers.
                        GraphObj myPoly113 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], Blind[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, false), System.Drawing.Color.White, BlindOutFill);
                        myPoly113.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly113);

                        myPane.GraphObjList.Add(TowBarPresentText);

                    }

                    //hazard zone
                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        // BlindInFill is reused as the fill for each following tier. Each tier
                        // reassigns it only in Fill mode, so in Wireframe mode every tier stays
                        // transparent.
                        BlindInFill = System.Drawing.Color.Red;
                    }

                    // Hazard radii from getZonesLimits(0): head circles first, then the pair
                    // ellipse with entry 2.
                    GraphObj myPoly121 = new PolyObj(BuildCircle(Sensors[0], FirstTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly121.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly121);

                    GraphObj myPoly122 = new PolyObj(BuildCircle(Sensors[1], FirstTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly122.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly122);

                    // when towbar is present, Hazard zone will be different!

                    GraphObj myPoly123 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], FirstTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Red, BlindInFill);
                    // Tier ellipses pass move = true, so their anchor is shifted by cuv1 the same
                    // way InterPoint bends the outline.
                    myPoly123.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly123);

                    // The label is added inside each layout branch after the hazard shapes, so no
                    // label appears for an unsupported head count.
                    if (TowBarPresent)
                        myPane.GraphObjList.Add(TowBarZoneText);

                    // Second tier: fixed radii from getZonesLimits(1), yellow.
                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Yellow;
                    }

                    GraphObj myPoly131 = new PolyObj(BuildCircle(Sensors[0], SecondTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly131.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly131);

                    GraphObj myPoly132 = new PolyObj(BuildCircle(Sensors[1], SecondTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly132.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly132);

                    GraphObj myPoly133 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], SecondTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly133.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly133);


                    // Third tier: dynamic radii from getZonesLimits(2), green, the outermost ring.
                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Green;
                    }

                    GraphObj myPoly141 = new PolyObj(BuildCircle(Sensors[0], ThirdTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly141.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly141);

                    GraphObj myPoly142 = new PolyObj(BuildCircle(Sensors[1], ThirdTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly142.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly142);

                    GraphObj myPoly143 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], ThirdTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Green, BlindInFill);
                    myPoly143.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly143);




                    // Two-head layout done: three shapes per tier, plus three blind shapes when
                    // they are shown.
                    break;


                // Three heads: three circles and two pair ellipses per tier, read from entries 0–2
                // and 3–4.
                case 3:

                    


                    if (ShowBlindZone)
                    {
                        if (ShowZoneMode == ZoneVisualizationMode.Fill)
                        {
                            BlindInFill = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Black);
                            BlindOutFill = System.Drawing.Color.FromArgb(125, System.Drawing.Color.Black);

                        }

                        GraphObj myPoly211 = new PolyObj(BuildCircle(Sensors[0], Blind[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly211.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly211);

                        GraphObj myPoly212 = new PolyObj(BuildCircle(Sensors[1], Blind[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly212.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly212);

                        GraphObj myPoly213 = new PolyObj(BuildCircle(Sensors[2], Blind[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly213.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly213);

                        // Both three-head pair ellipses use the side curvature, because this
                        // layout has no separate middle pair.
                        GraphObj myPoly214 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], Blind[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, false), System.Drawing.Color.White, BlindOutFill);
                        myPoly214.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly214);

                        GraphObj myPoly215 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], Blind[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, false), System.Drawing.Color.White, BlindOutFill);
                        myPoly215.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly215);

                        myPane.GraphObjList.Add(TowBarPresentText);
                    }

                    //hazard zone
                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Red;
                    }

                    GraphObj myPoly221 = new PolyObj(BuildCircle(Sensors[0], FirstTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly221.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly221);

                    GraphObj myPoly222 = new PolyObj(BuildCircle(Sensors[1], FirstTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly222.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly222);

                    GraphObj myPoly223 = new PolyObj(BuildCircle(Sensors[2], FirstTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly223.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly223);

                    // when towbar is present, Hazard zone will be different!

                    GraphObj myPoly224 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], FirstTreshold[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Red, BlindInFill);
                    myPoly224.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly224);

                    GraphObj myPoly225 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], FirstTreshold[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Red, BlindInFill);
                    myPoly225.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly225);

                    // Same rule as the two-head branch: the label shows only when TowBarPresent is
                    // set.
                    if (TowBarPresent)
                        myPane.GraphObjList.Add(TowBarZoneText);

                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Yellow;
                    }

                    GraphObj myPoly231 = new PolyObj(BuildCircle(Sensors[0], SecondTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly231.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly231);

                    GraphObj myPoly232 = new PolyObj(BuildCircle(Sensors[1], SecondTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly232.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly232);

                    GraphObj myPoly233 = new PolyObj(BuildCircle(Sensors[2], SecondTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly233.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly233);

                    GraphObj myPoly234 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], SecondTreshold[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly234.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly234);

                    GraphObj myPoly235 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], SecondTreshold[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly235.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly235);


                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Green;
                    }

                    GraphObj myPoly241 = new PolyObj(BuildCircle(Sensors[0], ThirdTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly241.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly241);

                    GraphObj myPoly242 = new PolyObj(BuildCircle(Sensors[1], ThirdTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly242.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly242);

                    GraphObj myPoly243 = new PolyObj(BuildCircle(Sensors[2], ThirdTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly243.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly243);

                    GraphObj myPoly244 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], ThirdTreshold[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Green, BlindInFill);
                    myPoly244.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly244);

                    GraphObj myPoly245 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], ThirdTreshold[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Green, BlindInFill);
                    myPoly245.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly245);




                    break;


                // Four heads: four circles (entries 0–3) and three pair ellipses (entries 4–6) per
                // tier.
                case 4:

                    

                    if (ShowBlindZone)
                    {
                        if (ShowZoneMode == ZoneVisualizationMode.Fill)
                        {
                            BlindInFill = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Black);
                            BlindOutFill = System.Drawing.Color.FromArgb(125, System.Drawing.Color.Black);

                        }

                        GraphObj myPoly311 = new PolyObj(BuildCircle(Sensors[0], Blind[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly311.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly311);

                        GraphObj myPoly312 = new PolyObj(BuildCircle(Sensors[1], Blind[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly312.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly312);

                        GraphObj myPoly313 = new PolyObj(BuildCircle(Sensors[2], Blind[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly313.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly313);

                        GraphObj myPoly314 = new PolyObj(BuildCircle(Sensors[3], Blind[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.White, BlindInFill);
                        myPoly314.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly314);

                        GraphObj myPoly315 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], Blind[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, false), System.Drawing.Color.White, BlindOutFill);
                        myPoly315.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly315);

                        // The middle pair between the inner heads uses cuv2, the centre curvature.
                        // The outer pairs use cuv1.
                        GraphObj myPoly316 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], Blind[5], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv2, false), System.Drawing.Color.White, BlindOutFill);
                        myPoly316.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly316);

                        GraphObj myPoly317 = new PolyObj(BuildEllipse(Sensors[2], Sensors[3], Blind[6], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, false), System.Drawing.Color.White, BlindOutFill);
                        myPoly317.ZOrder = ZOrder.F_BehindGrid;
                        myPane.GraphObjList.Add(myPoly317);

                        myPane.GraphObjList.Add(TowBarPresentText);
                    }

                    // The red hazard tier follows, sized from getZonesLimits(0), which already
                    // holds the TowBar radii in rear mode when TowBarPresent is set.
                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Red;
                    }

                    //hazard zone
                    

                    GraphObj myPoly321 = new PolyObj(BuildCircle(Sensors[0], FirstTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly321.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly321);
                   
                    GraphObj myPoly322 = new PolyObj(BuildCircle(Sensors[1], FirstTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly322.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly322); 

                    GraphObj myPoly323 = new PolyObj(BuildCircle(Sensors[2], FirstTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly323.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly323);

                    GraphObj myPoly324 = new PolyObj(BuildCircle(Sensors[3], FirstTreshold[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Red, BlindInFill);
                    myPoly324.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly324);

                    // when towbar is present, Hazard zone will be different!

                    GraphObj myPoly325 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], FirstTreshold[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Red, BlindInFill);
                    myPoly325.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly325);

                    GraphObj myPoly326 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], FirstTreshold[5], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv2, true), System.Drawing.Color.Red, BlindInFill);
                    myPoly326.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly326);



                    GraphObj myPoly327 = new PolyObj(BuildEllipse(Sensors[2], Sensors[3], FirstTreshold[6], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Red, BlindInFill);
                    myPoly327.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly327);


                    if (TowBarPresent)
                        myPane.GraphObjList.Add(TowBarZoneText);

                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Yellow;
                    }

                    GraphObj myPoly331 = new PolyObj(BuildCircle(Sensors[0], SecondTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly331.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly331);

                    GraphObj myPoly332 = new PolyObj(BuildCircle(Sensors[1], SecondTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly332.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly332);

                    GraphObj myPoly333 = new PolyObj(BuildCircle(Sensors[2], SecondTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly333.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly333);

                    GraphObj myPoly334 = new PolyObj(BuildCircle(Sensors[3], SecondTreshold[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly334.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly334);

                    GraphObj myPoly335 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], SecondTreshold[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly335.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly335);

                    GraphObj myPoly336 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], SecondTreshold[5], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv2, true), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly336.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly336);

                    GraphObj myPoly337 = new PolyObj(BuildEllipse(Sensors[2], Sensors[3], SecondTreshold[6], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Yellow, BlindInFill);
                    myPoly337.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly337);


                    if (ShowZoneMode == ZoneVisualizationMode.Fill)
                    {
                        BlindInFill = System.Drawing.Color.Green;
                    }

                    GraphObj myPoly341 = new PolyObj(BuildCircle(Sensors[0], ThirdTreshold[0], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly341.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly341);

                    GraphObj myPoly342 = new PolyObj(BuildCircle(Sensors[1], ThirdTreshold[1], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly342.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly342); 
                  
                    GraphObj myPoly343 = new PolyObj(BuildCircle(Sensors[2], ThirdTreshold[2], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly343.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly343);

                    GraphObj myPoly344 = new PolyObj(BuildCircle(Sensors[3], ThirdTreshold[3], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), System.Drawing.Color.Green, BlindInFill);
                    myPoly344.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly344);

                    GraphObj myPoly345 = new PolyObj(BuildEllipse(Sensors[0], Sensors[1], ThirdTreshold[4], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Green, BlindInFill);
                    myPoly345.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly345);

                    GraphObj myPoly346 = new PolyObj(BuildEllipse(Sensors[1], Sensors[2], ThirdTreshold[5], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv2, true), System.Drawing.Color.Green, BlindInFill);
                    myPoly346.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly346);

                    GraphObj myPoly347 = new PolyObj(BuildEllipse(Sensors[2], Sensors[3], ThirdTreshold[6], myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max,
                                            cuv1, true), System.Drawing.Color.Green, BlindInFill);
                    myPoly347.ZOrder = ZOrder.F_BehindGrid;
                    myPane.GraphObjList.Add(myPoly347);


                    break;
                default:
                    // Any other head count adds only the annotations placed before the switch.
                    break;
            }
        }

        /// <summary>
        /// Half the straight-line distance between two heads. Example: (−60, −10) and (−20, −1)
        /// give sqrt(1600 + 81)/2 ≈ 20.5.
        /// </summary>
        private double CalculateSemiSensorDistance (SensorPos S1, SensorPos S2)
        {
            return Math.Sqrt(Math.Pow((double)(S2.Y - S1.Y), 2) + Math.Pow((double)(S2.X - S1.X),2))/2;
        }

        /// <summary>
        /// Adds a dimension bracket over one pair of heads: dotted verticals rising from each head
        /// to 50 above a reference head, a solid 2-wide bar joining their tops, and a label at (0,
        /// 70). It adds to the pane without clearing it.
        /// </summary>
        protected void DrawSensorDistance()
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
            SensorPos[] Sensors = new SensorPos[0];

            System.Drawing.Color BlindInFill = System.Drawing.Color.Transparent;

            Sensors = BumperObject.GetSensorPos();
            TextObj sensorDistance;
            LineObj line1, line2, line3,line4,line5, line6;
            switch (BumperObject.Nsensor)
            {


                // Two heads: the bracket spans both heads and is labelled as the central distance.
                case 2:

                    // vertical line

                    line1 = new LineObj(System.Drawing.Color.Black, Sensors[0].X, Sensors[0].Y, Sensors[0].X, Sensors[1].Y + 50);
                    line1.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                    line2 = new LineObj(System.Drawing.Color.Black, Sensors[1].X, Sensors[1].Y, Sensors[1].X, Sensors[1].Y + 50);
                    line2.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                    line3 = new LineObj(System.Drawing.Color.Black, Sensors[0].X, Sensors[1].Y + 50, Sensors[1].X, Sensors[1].Y + 50);
                    line3.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    line3.Line.Width = 2;

                    myPane.GraphObjList.Add(line1);
                    myPane.GraphObjList.Add(line2);
                    myPane.GraphObjList.Add(line3);

                    sensorDistance = new TextObj("Central distance", 0, 70);
                    sensorDistance.FontSpec.Size = 28;

                    myPane.GraphObjList.Add(sensorDistance);
                    break;


               

                case 3:

                    // vertical line

                    line1 = new LineObj(System.Drawing.Color.Black, Sensors[0].X, Sensors[0].Y, Sensors[0].X, Sensors[1].Y + 50);
                    line1.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                    line2 = new LineObj(System.Drawing.Color.Black, Sensors[1].X, Sensors[1].Y, Sensors[1].X, Sensors[1].Y + 50);
                    line2.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                    line3 = new LineObj(System.Drawing.Color.Black, Sensors[0].X, Sensors[1].Y + 50, Sensors[1].X, Sensors[1].Y + 50);
                    line3.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                    line3.Line.Width = 2;

                    myPane.GraphObjList.Add(line1);
                    myPane.GraphObjList.Add(line2);
                    myPane.GraphObjList.Add(line3);

                    sensorDistance = new TextObj("Side distance", 0, 70);
                    sensorDistance.FontSpec.Size = 28;

                    myPane.GraphObjList.Add(sensorDistance);

                    break;

               
                case 4:

                    


                    // Central draws only the inner-pair bracket (heads 2–3). Any other value draws
                    // brackets for the right pair (3–4) and then the left pair (1–2). In that
                    // branch the variable line3 is reassigned after its first line is already
                    // added, so both lines stay on the pane.
                    if (SensorDistance ==SensorDistanceType.Central)
                    {
                         // vertical line

                        line2 = new LineObj(System.Drawing.Color.Black, Sensors[1].X, Sensors[1].Y, Sensors[1].X, Sensors[2].Y + 50);
                        line2.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                        line3 = new LineObj(System.Drawing.Color.Black, Sensors[2].X, Sensors[2].Y, Sensors[2].X, Sensors[2].Y + 50);
                        line3.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                        line6 = new LineObj(System.Drawing.Color.Black, Sensors[1].X, Sensors[2].Y + 50, Sensors[2].X, Sensors[2].Y + 50);
                        line6.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        line6.Line.Width = 2;


                        myPane.GraphObjList.Add(line2);
                        myPane.GraphObjList.Add(line3);
                        myPane.GraphObjList.Add(line6);

                        sensorDistance = new TextObj("Central distance", 0, 70);
                        sensorDistance.FontSpec.Size = 28;

                        myPane.GraphObjList.Add(sensorDistance);
                    }
                    else
                    {
                         // vertical line

                        line3 = new LineObj(System.Drawing.Color.Black, Sensors[2].X, Sensors[2].Y, Sensors[2].X, Sensors[2].Y + 50);
                        line3.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                        line4 = new LineObj(System.Drawing.Color.Black, Sensors[3].X, Sensors[3].Y, Sensors[3].X, Sensors[2].Y + 50);
                        line4.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                        line5 = new LineObj(System.Drawing.Color.Black, Sensors[2].X, Sensors[2].Y + 50, Sensors[3].X, Sensors[2].Y + 50);
                        line5.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        line5.Line.Width = 2;


                        myPane.GraphObjList.Add(line3);
                        myPane.GraphObjList.Add(line4);
                        myPane.GraphObjList.Add(line5);

                        line1 = new LineObj(System.Drawing.Color.Black, Sensors[0].X, Sensors[0].Y, Sensors[0].X, Sensors[1].Y + 50);
                        line1.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                        line2 = new LineObj(System.Drawing.Color.Black, Sensors[1].X, Sensors[1].Y, Sensors[1].X, Sensors[1].Y + 50);
                        line2.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;

                        line3 = new LineObj(System.Drawing.Color.Black, Sensors[0].X, Sensors[1].Y + 50, Sensors[1].X, Sensors[1].Y + 50);
                        line3.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
                        line3.Line.Width = 2;


                        myPane.GraphObjList.Add(line1);
                        myPane.GraphObjList.Add(line2);
                        myPane.GraphObjList.Add(line3);

                        sensorDistance = new TextObj("Side distance", 0, 70);
                        sensorDistance.FontSpec.Size = 28;

                        myPane.GraphObjList.Add(sensorDistance);

                    }

                    break;

                default:
                    break;
            }
        }
       
        /// <summary>
        /// Returns the radii for one tier (0 hazard, 1 fixed, 2 dynamic, 3 blind) for the current
        /// NSensor and FrontRear. The layout is one entry per head followed by one per adjacent
        /// pair: 3, 5 or 7 values for 2, 3 or 4 heads. Any other tier or head count returns an
        /// empty array. Callers index by position, so reordering entries changes which shape gets
        /// which radius.
        /// </summary>
        private double [] getZonesLimits(int zone)
        {
            double[] zoneReturn = new double[0];

            double SemiSensorDistance = 0;
            
            switch (zone)
            {
                // Hazard tier. The pair entries reuse the per-head S values rather than separate
                // pair settings.
                case 0://FIRST TRESHOLD

                    switch (NSensor)
                    {
                        // Two heads: the heads take the S1 and S4 values, and the single pair
                        // takes S3.
                        case 2:

                            zoneReturn = new double[3];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_HazardZone_S1;
                                zoneReturn[1] = Front_HazardZone_S4;
                                zoneReturn[2] = Front_HazardZone_S3;
                            }
                            else
                            {
                                // In rear mode the tow-bar flag chooses between the two rear sets.
                                // Front mode has a single set.
                                if (!TowBarPresent)
                                {
                                    zoneReturn[0] = Rear_HazardZone_S1;
                                    zoneReturn[1] = Rear_HazardZone_S4;
                                    zoneReturn[2] = Rear_HazardZone_S3;
                                }
                                else
                                {
                                    zoneReturn[0] = Rear_HazardZone_TB_S1;
                                    zoneReturn[1] = Rear_HazardZone_TB_S4;
                                    zoneReturn[2] = Rear_HazardZone_TB_S3;
                                }
                            }
 
                            break;
                        // Three heads: the heads use S1, S2 and S4, and the two pairs use S1 and
                        // S4.
                        case 3:

                            zoneReturn = new double[5];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_HazardZone_S1;
                                zoneReturn[1] = Front_HazardZone_S2;
                                zoneReturn[2] = Front_HazardZone_S4;
                                zoneReturn[3] = Front_HazardZone_S1;
                                zoneReturn[4] = Front_HazardZone_S4;
                            }
                            else
                            {
                                if (!TowBarPresent)
                                {
                                    zoneReturn[0] = Rear_HazardZone_S1;
                                    zoneReturn[1] = Rear_HazardZone_S2;
                                    zoneReturn[2] = Rear_HazardZone_S4;
                                    zoneReturn[3] = Rear_HazardZone_S1;
                                    zoneReturn[4] = Rear_HazardZone_S4;
                                }
                                else
                                {
                                    zoneReturn[0] = Rear_HazardZone_TB_S1;
                                    zoneReturn[1] = Rear_HazardZone_TB_S2;
                                    zoneReturn[2] = Rear_HazardZone_TB_S4;
                                    zoneReturn[3] = Rear_HazardZone_TB_S1;
                                    zoneReturn[4] = Rear_HazardZone_TB_S4;
                                }
                            }
                                
                            break;

                        // Four heads: the heads use S1–S4 in order, and the pairs use S1, S3 and
                        // S4.
                        case 4:

                            zoneReturn = new double[7];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_HazardZone_S1;
                                zoneReturn[1] = Front_HazardZone_S2;
                                zoneReturn[2] = Front_HazardZone_S3;
                                zoneReturn[3] = Front_HazardZone_S4;
                                zoneReturn[4] = Front_HazardZone_S1;
                                zoneReturn[5] = Front_HazardZone_S3;
                                zoneReturn[6] = Front_HazardZone_S4;
                            }
                            else
                            {
                                if (!TowBarPresent)
                                {
                                    zoneReturn[0] = Rear_HazardZone_S1;
                                    zoneReturn[1] = Rear_HazardZone_S2;
                                    zoneReturn[2] = Rear_HazardZone_S3;
                                    zoneReturn[3] = Rear_HazardZone_S4;
                                    zoneReturn[4] = Rear_HazardZone_S1;
                                    zoneReturn[5] = Rear_HazardZone_S3;
                                    zoneReturn[6] = Rear_HazardZone_S4;
                                }
                                else
                                {
                                    zoneReturn[0] = Rear_HazardZone_TB_S1;
                                    zoneReturn[1] = Rear_HazardZone_TB_S2;
                                    zoneReturn[2] = Rear_HazardZone_TB_S3;
                                    zoneReturn[3] = Rear_HazardZone_TB_S4;
                                    zoneReturn[4] = Rear_HazardZone_TB_S1;
                                    zoneReturn[5] = Rear_HazardZone_TB_S3;
                                    zoneReturn[6] = Rear_HazardZone_TB_S4;
                                }
                            }

                            break;
                        default:
                            break;
                    }
                    break;

                // Fixed tier. Outer heads and outer pairs use the side value, inner heads and the
                // middle pair use the centre value.
                case 1://SECOND TRESHOLD
                    switch (NSensor)
                    {
                        case 2:

                            zoneReturn = new double[3];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_Fixed_Side;
                                zoneReturn[1] = Front_Fixed_Side;
                                zoneReturn[2] = Front_Fixed_Center;
                            }
                            else
                            {
                                zoneReturn[0] = Rear_Fixed_Side;
                                zoneReturn[1] = Rear_Fixed_Side;
                                zoneReturn[2] = Rear_Fixed_Center;
                            }

                            break;
                        case 3:

                            zoneReturn = new double[5];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_Fixed_Side;
                                zoneReturn[1] = Front_Fixed_Center;
                                zoneReturn[2] = Front_Fixed_Side;
                                zoneReturn[3] = Front_Fixed_Side;
                                // The second pair copies the first pair's side value.
                                zoneReturn[4] = zoneReturn[3];
                            }
                            else
                            {
                                zoneReturn[0] = Rear_Fixed_Side;
                                zoneReturn[1] = Rear_Fixed_Center;
                                zoneReturn[2] = Rear_Fixed_Side;
                                zoneReturn[3] = Rear_Fixed_Side;
                                zoneReturn[4] = zoneReturn[3];
                            }

                            break;

                        case 4:

                            zoneReturn = new double[7];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_Fixed_Side;
                                zoneReturn[1] = Front_Fixed_Center;
                                zoneReturn[2] = Front_Fixed_Center;
                                zoneReturn[3] = Front_Fixed_Side;
                                zoneReturn[4] = Front_Fixed_Side;
                                // Entries 5 and 6 copy entry 2 (centre) and entry 4 (side): the
                                // middle pair gets the centre radius and the right outer pair the
                                // side radius.
                                zoneReturn[5] = zoneReturn[2];
                                zoneReturn[6] = zoneReturn[4];
                            }
                            else
                            {
                                zoneReturn[0] = Rear_Fixed_Side;
                                zoneReturn[1] = Rear_Fixed_Center;
                                zoneReturn[2] = Rear_Fixed_Center;
                                zoneReturn[3] = Rear_Fixed_Side;
                                zoneReturn[4] = Rear_Fixed_Side;
                                zoneReturn[5] = zoneReturn[2];
                                zoneReturn[6] = zoneReturn[4];
                            }

                            break;
                        default:
                            break;
                    }
                    break;

                case 2://THIRD TRESHOLD
                    switch (NSensor)
                    {
                        case 2:

                            zoneReturn = new double[3];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_Dynamic_Side;
                                zoneReturn[1] = Front_Dynamic_Side;
                                zoneReturn[2] = Front_Dynamic_Center;
                            }
                            else
                            {  
                                zoneReturn[0] = Rear_Dynamic_Side;
                                zoneReturn[1] = Rear_Dynamic_Side;
                                zoneReturn[2] = Rear_Dynamic_Center;
                            }

                            break;
                        case 3:

                            zoneReturn = new double[5];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_Dynamic_Side;
                                zoneReturn[1] = Front_Dynamic_Center;
                                zoneReturn[2] = Front_Dynamic_Side;
                                zoneReturn[3] = Front_Dynamic_Side;
                                zoneReturn[4] = zoneReturn[3];
                            }
                            else
                            {
                                zoneReturn[0] = Rear_Dynamic_Side;
                                zoneReturn[1] = Rear_Dynamic_Center;
                                zoneReturn[2] = Rear_Dynamic_Side;
                                zoneReturn[3] = Rear_Dynamic_Side;
                                zoneReturn[4] = zoneReturn[3];
                            }

                            break;

                        case 4:

                            zoneReturn = new double[7];

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_Dynamic_Side;
                                zoneReturn[1] = Front_Dynamic_Center;
                                zoneReturn[2] = Front_Dynamic_Center;
                                zoneReturn[3] = Front_Dynamic_Side;
                                zoneReturn[4] = Front_Dynamic_Side;
                                zoneReturn[5] = zoneReturn[2];
                                zoneReturn[6] = zoneReturn[4];
                            }
                            else
                            {
                                zoneReturn[0] = Rear_Dynamic_Side;
                                zoneReturn[1] = Rear_Dynamic_Center;
                                zoneReturn[2] = Rear_Dynamic_Center;
                                zoneReturn[3] = Rear_Dynamic_Side;
                                zoneReturn[4] = Rear_Dynamic_Side;
                                zoneReturn[5] = zoneReturn[2];
                                zoneReturn[6] = zoneReturn[4];
                            }

                            break;
                        default:
                            break;
                    }
                    break;

                // Blind tier. Head entries are the per-head Dir radii, and pair entries are depths
                // derived from the InDir diameters and the head distances.
                case 3://BLIND ZONE

                    switch (NSensor)
                    {
                        case 2:
                            

                            zoneReturn = new double[3];

                            // Uses H1Pos and H2Pos, which SetHeadsOnGraph refreshed earlier in the
                            // same redraw.
                            SemiSensorDistance = CalculateSemiSensorDistance (H1Pos,H2Pos);

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_BlindZone_S1_Dir;
                                zoneReturn[1] = Front_BlindZone_S4_Dir;

                                // The pair blind depth is the half-width of a circle of diameter
                                // InDir at the midpoint between the heads. Example: InDir 50 and
                                // half distance 20 give sqrt(625 - 400) = 15. With half distance
                                // at or above InDir/2 the value is 0.
                                if (SemiSensorDistance < Front_BlindZone_S4S3_InDir / 2)
                                {
                                    zoneReturn[2] = Math.Sqrt(Math.Pow((double)(Front_BlindZone_S4S3_InDir/2), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[2] = 0;
                                }
                            }
                            else
                            {
                                zoneReturn[0] = Rear_BlindZone_S1_Dir;
                                zoneReturn[1] = Rear_BlindZone_S4_Dir;

                                if (SemiSensorDistance < Rear_BlindZone_S4S3_InDir / 2)
                                {
                                    zoneReturn[2] = Math.Sqrt(Math.Pow((double)(Rear_BlindZone_S4S3_InDir/2), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[2] = 0;
                                }
                            }

                            break;
                        case 3:

                            zoneReturn = new double[5];

                            SemiSensorDistance = CalculateSemiSensorDistance (H1Pos,H2Pos);

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_BlindZone_S1_Dir;
                                zoneReturn[1] = Front_BlindZone_S2_Dir;
                                zoneReturn[2] = Front_BlindZone_S4_Dir;

                                // Entry 3 comes from the S2S1 diameter and entry 4 from S4S3. Both
                                // use the head 1–2 half distance, which equals the 2–3 half
                                // distance because the three-head layout is symmetric about X = 0.
                                if (SemiSensorDistance < Front_BlindZone_S2S1_InDir / 2)
                                {
                                    zoneReturn[3] = Math.Sqrt(Math.Pow(((double)(Front_BlindZone_S2S1_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[3] = 0;
                                }


                                if (SemiSensorDistance < Front_BlindZone_S4S3_InDir / 2)
                                {
                                    zoneReturn[4] = Math.Sqrt(Math.Pow(((double)(Front_BlindZone_S4S3_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[4] = 0;
                                }
                            }
                            else
                            {
                                zoneReturn[0] = Rear_BlindZone_S1_Dir;
                                zoneReturn[1] = Rear_BlindZone_S2_Dir;
                                zoneReturn[2] = Rear_BlindZone_S4_Dir;

                                if (SemiSensorDistance < Rear_BlindZone_S2S1_InDir / 2)
                                {
                                    zoneReturn[3] = Math.Sqrt(Math.Pow(((double)(Rear_BlindZone_S2S1_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[3] =0;
                                }

                                if (SemiSensorDistance < Rear_BlindZone_S4S3_InDir / 2)
                                {
                                    zoneReturn[4] = Math.Sqrt(Math.Pow(((double)(Rear_BlindZone_S4S3_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[4] = 0;
                                }
                            }

                            break;

                        case 4:

                            zoneReturn = new double[7];

                            // Half distance of the outer pairs. The right pair reuses this value,
                            // which holds because both outer spacings are set from the same side
                            // distance.
                            SemiSensorDistance = CalculateSemiSensorDistance (H1Pos,H2Pos);
                            // Half distance of the inner pair, which has its own spacing.
                            double SemiSensorDistance2 = CalculateSemiSensorDistance(H2Pos, H3Pos);

                            if (FrontRear == SystemMode.Front)
                            {
                                zoneReturn[0] = Front_BlindZone_S1_Dir;
                                zoneReturn[1] = Front_BlindZone_S2_Dir;
                                zoneReturn[2] = Front_BlindZone_S3_Dir;
                                zoneReturn[3] = Front_BlindZone_S4_Dir;

                                if (SemiSensorDistance < Front_BlindZone_S2S1_InDir / 2)
                                {
                                    zoneReturn[4] = Math.Sqrt(Math.Pow(((double)(Front_BlindZone_S2S1_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[4] = 0;
                                }

                                if (SemiSensorDistance2 < Front_BlindZone_S3S2_InDir / 2)
                                {
                                    zoneReturn[5] = Math.Sqrt(Math.Pow(((double)(Front_BlindZone_S3S2_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance2), 2));
                                }
                                else
                                {
                                    zoneReturn[5] = 0;
                                }

                                // The right outer pair, heads 3–4, reuses the left pair's half
                                // distance. See the note on SemiSensorDistance above.
                                if (SemiSensorDistance < Front_BlindZone_S4S3_InDir / 2)
                                {
                                    zoneReturn[6] = Math.Sqrt(Math.Pow(((double)(Front_BlindZone_S4S3_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[6] = 0;
                                }
                            }
                            else
                            {
                                zoneReturn[0] = Rear_BlindZone_S1_Dir;
                                zoneReturn[1] = Rear_BlindZone_S2_Dir;
                                zoneReturn[2] = Rear_BlindZone_S3_Dir;
                                zoneReturn[3] = Rear_BlindZone_S4_Dir;

                                if (SemiSensorDistance < Rear_BlindZone_S2S1_InDir / 2)
                                {
                                    zoneReturn[4] = Math.Sqrt(Math.Pow(((double)(Rear_BlindZone_S2S1_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[4] = 0;
                                }

                                if (SemiSensorDistance2 < Rear_BlindZone_S3S2_InDir / 2)
                                {
                                    zoneReturn[5] = Math.Sqrt(Math.Pow(((double)(Rear_BlindZone_S3S2_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance2), 2));
                                }
                                else
                                {
                                    zoneReturn[5] = 0;
                                }

                                if (SemiSensorDistance < Rear_BlindZone_S4S3_InDir / 2)
                                {
                                    zoneReturn[6] = Math.Sqrt(Math.Pow(((double)(Rear_BlindZone_S4S3_InDir / 2)), 2) - Math.Pow((double)(SemiSensorDistance), 2));
                                }
                                else
                                {
                                    zoneReturn[6] = 0;
                                }
                            }

                            break;
                        default:

                            break;
                    }                
                    break;
                default:
                    break;
            }

            return zoneReturn;
        }

        /// <summary>
        /// Returns a 361-point circle of radius ray around the head, walking from 360° down to 0°
        /// so the first and last points coincide. Points outside the visible area are clamped
        /// rather than removed, so the polygon runs flat along the bumper back edge and the axis
        /// limits. Example: radius 40 at (−60, −10) with depth 30: the bottom point (−60, −50)
        /// becomes (−60, −30).
        /// </summary>
        private PointD[] BuildCircle (SensorPos CurrentSenPos, double ray, double maxX, double minX, double maxY)
        {
            List<PointD> poly = new List<PointD>();

             // One point per degree. A radius of 0 collapses every point onto the head centre.
             for (int deg = 360; deg >= 0; deg--)
                {
                    double angle = (System.Math.PI * deg) / 180;
                    poly.Add(new PointD(ray * Math.Cos(angle) + CurrentSenPos.X, ray * Math.Sin(angle) + CurrentSenPos.Y));
                }

             PointD[] finalhape = poly.ToArray();

             // The bottom clamp uses BumperObject.depth, not the Y axis minimum, though
             // redrawGraph sets both to the same value.
             for (int i = 0; i < poly.Count; i++)
             {
                 if (finalhape[i].Y < -BumperObject.depth)
                        finalhape[i].Y = -BumperObject.depth;
                 if (finalhape[i].Y > maxY)
                        finalhape[i].Y = maxY;
                 if (finalhape[i].X < minX)
                        finalhape[i].X = minX;
                 if (finalhape[i].X > maxX)
                        finalhape[i].X = maxX;
             }
                 

             return finalhape;
        }

        /// <summary>
        /// Like BuildCircle, but appends a second ring one unit smaller. The result is a 722-point
        /// outline that traces both edges of a band about 1 unit wide, which DrawObstacle uses to
        /// mark a range.
        /// </summary>
        private PointD[] BuildCircle2(SensorPos CurrentSenPos, double ray, double maxX, double minX, double maxY)
        {
            List<PointD> poly = new List<PointD>();

            for (int deg = 360; deg >= 0; deg--)
            {
                double angle = (System.Math.PI * deg) / 180;
                poly.Add(new PointD(ray * Math.Cos(angle) + CurrentSenPos.X, ray * Math.Sin(angle) + CurrentSenPos.Y));
            }

            // The inner ring is traced in the same direction as the outer one. A ray below 1 makes
            // its radius negative, so it is mirrored through the centre.
            for (int deg = 360; deg >= 0; deg--)
            {
                double angle = (System.Math.PI * deg) / 180;
                poly.Add(new PointD((ray-1) * Math.Cos(angle) + CurrentSenPos.X, (ray - 1) * Math.Sin(angle) + CurrentSenPos.Y));
            }

            PointD[] finalhape = poly.ToArray();

            for (int i = 0; i < poly.Count; i++)
            {
                if (finalhape[i].Y < -BumperObject.depth)
                    finalhape[i].Y = -BumperObject.depth;
                if (finalhape[i].Y > maxY)
                    finalhape[i].Y = maxY;
                if (finalhape[i].X < minX)
                    finalhape[i].X = minX;
                if (finalhape[i].X > maxX)
                    finalhape[i].X = maxX;
            }


            return finalhape;
        }

        /// <summary>
        /// Builds the closed outline of an ellipse whose foci are the two heads and whose
        /// semi-minor axis is MinSemiAxis. It works in polar form from the focus at F2, rotated to
        /// the heads' line. The upper half is traced from 180° to 0° and the lower half from 0° to
        /// 180°, giving 362 points. With move set, the whole ellipse is shifted by CurvatureInUse;
        /// the lower half may then get a larger minor axis; finally points are clamped to the axes
        /// and bumper depth.
        /// </summary>
        private PointD [] BuildEllipse(SensorPos F1, SensorPos F2, double MinSemiAxis, double maxX, double minX, double maxY, double CurvatureInUse, Boolean move)
        {
            //Distance between the foci 
            double costant2a = Math.Sqrt(Math.Pow((double)(F2.X - F1.X), 2) + Math.Pow((double)(F2.Y - F1.Y), 2));
            // The semi-major axis comes from b and c: a = sqrt(b² + c²). Example: heads at (±20,
            // −1) give 2c = 40, c = 20; with b = 15, a = 25.
            double MaxSemiAxis = Math.Sqrt(Math.Pow(MinSemiAxis, 2) + Math.Pow((costant2a / 2), 2));

            double b = MinSemiAxis;
            double c = Math.Abs(costant2a / 2);

            // Semi-latus rectum l = b²/a and eccentricity e = c/a. For the example, l = 225/25 = 9
            // and e = 0.8.
            double l = Math.Pow(b, 2) / MaxSemiAxis;
            double e = c / MaxSemiAxis;

            // Slope angle of the line from F1 to F2. Heads with equal X make this ±π/2. Identical
            // heads make the ellipse degenerate, with NaN coordinates.
            double alpha = Math.Atan((F2.Y - F1.Y) / (F2.X - F1.X));

            // The polar form is centred on the focus at F2, so the outline is anchored there and
            // not at the ellipse centre.
            double Xt = F2.X;
            double Yt = F2.Y;

            List<PointD> poly = new List<PointD>();

            // Same offset rule as InterPoint: rising pairs move left and by sin(0.5 − alpha),
            // falling pairs move right, level pairs move straight up. With the example heads and
            // curvature 1, the anchor goes from (20, −1) to (20, 0).
            if (move)
            {
                if (alpha!=0)
                {
                    if(alpha >0)
                    {
                        Xt = Xt - CurvatureInUse*Math.Cos(0.5 - alpha);
                        Yt = Yt + CurvatureInUse*Math.Sin(0.5 - alpha);
                    }
                    else
                    {
                        Xt = Xt + CurvatureInUse*Math.Cos(0.5 + alpha);
                        Yt = Yt + CurvatureInUse*Math.Sin(0.5 + alpha);
                    }
                }
                else
                {
                    Yt = Yt + CurvatureInUse;
                }
            }

            // Upper half, from 180° down to 0° with y = +r·sinθ. It starts at the far vertex
            // beyond F1 and ends at the near vertex beyond F2.
            for (int deg = 180; deg >= 0; deg--)
            {

                double deg2 = (System.Math.PI * deg) / 180;

                // r = l/(1 + e·cosθ) measures from the focus. For the example, r(0) = 9/1.8 = 5 =
                // a − c and r(180°) = 9/0.2 = 45 = a + c, reaching from 20 + 5 = 25 to 20 − 45 =
                // −25.
                double r = l / (1 + e * Math.Cos(deg2));
                double x = r * Math.Cos(deg2);
                double y = r * Math.Sin(deg2);
                double x1 = 0;
                double y1 = 0;

                x1 = x * Math.Cos(alpha) - y * Math.Sin(alpha) + Xt;
                y1 = x * Math.Sin(alpha) + y * Math.Cos(alpha) + Yt;

                poly.Add(new PointD(x1, y1));
            }

            // When the curvature exceeds a non-zero minor axis, the lower half is rebuilt with b =
            // curvature. The half toward the bumper then reaches deeper than the upper half. With
            // b = 3 and curvature 5, the lower half uses 5. A zero MinSemiAxis keeps the
            // degenerate shape.
            if(CurvatureInUse > MinSemiAxis && MinSemiAxis !=0)
            {
                MaxSemiAxis = Math.Sqrt(Math.Pow(CurvatureInUse, 2) + Math.Pow((costant2a / 2), 2));

                b = CurvatureInUse;
                c = Math.Abs(costant2a / 2);

                l = Math.Pow(b, 2) / MaxSemiAxis;
                e = c / MaxSemiAxis;
            }
            
            // Lower half, from 0° to 180° with y = −r·sinθ, continuing from the near vertex so the
            // two halves join into one closed loop.
            for (int deg = 0; deg <= 180; deg++)
            {
                double deg2 = (System.Math.PI * deg) / 180;

                double r = l / (1 + e * Math.Cos(deg2));
                double x = r * Math.Cos(deg2);
                double y = -r * Math.Sin(deg2);
                double x1 = 0;
                double y1 = 0;

                x1 = x * Math.Cos(alpha) - y * Math.Sin(alpha) + Xt;
                y1 = x * Math.Sin(alpha) + y * Math.Cos(alpha) + Yt;

                poly.Add(new PointD(x1, y1));
            }

            PointD[] finalhape = poly.ToArray();

            // Same clamping as BuildCircle: Y between −depth and maxY, X between minX and maxX.
            for (int i = 0; i < poly.Count; i++)
            {
                if (finalhape[i].Y < -BumperObject.depth)
                    finalhape[i].Y = -BumperObject.depth;
                if (finalhape[i].Y > maxY)
                    finalhape[i].Y = maxY;
                if (finalhape[i].X < minX)
                    finalhape[i].X = minX;
                if (finalhape[i].X > maxX)
                    finalhape[i].X = maxX;
            }

            return finalhape;
        }

        /// <summary>
        /// Builds the ellipse of BuildEllipse without the move shift and without the deeper lower
        /// half. It then appends a second pass with every radius reduced by 1, giving a 724-point
        /// band used for obstacle readings between two heads.
        /// </summary>
        private PointD[] BuildEllipse2(SensorPos F1, SensorPos F2, double MinSemiAxis, double maxX, double minX, double maxY)
        {
            //Distance between the foci 
            double costant2a = Math.Sqrt(Math.Pow((double)(F2.X - F1.X), 2) + Math.Pow((double)(F2.Y - F1.Y), 2));
            double MaxSemiAxis = Math.Sqrt(Math.Pow(MinSemiAxis, 2) + Math.Pow((costant2a / 2), 2));

            double b = MinSemiAxis;
            double c = Math.Abs(costant2a / 2);

            double l = Math.Pow(b, 2) / MaxSemiAxis;
            double e = c / MaxSemiAxis;

            double alpha = Math.Atan((F2.Y - F1.Y) / (F2.X - F1.X));

            double Xt = F2.X;
            double Yt = F2.Y;

            List<PointD> poly = new List<PointD>();

            for (int deg = 180; deg >= 0; deg--)
            {

                double deg2 = (System.Math.PI * deg) / 180;

                double r = l / (1 + e * Math.Cos(deg2));
                double x = r * Math.Cos(deg2);
                double y = r * Math.Sin(deg2);
                double x1 = 0;
                double y1 = 0;

                x1 = x * Math.Cos(alpha) - y * Math.Sin(alpha) + Xt;
                y1 = x * Math.Sin(alpha) + y * Math.Cos(alpha) + Yt;

                poly.Add(new PointD(x1, y1));
            }

            for (int deg = 0; deg <= 180; deg++)
            {
                double deg2 = (System.Math.PI * deg) / 180;

                double r = l / (1 + e * Math.Cos(deg2));
                double x = r * Math.Cos(deg2);
                double y = -r * Math.Sin(deg2);
                double x1 = 0;
                double y1 = 0;

                x1 = x * Math.Cos(alpha) - y * Math.Sin(alpha) + Xt;
                y1 = x * Math.Sin(alpha) + y * Math.Cos(alpha) + Yt;

                poly.Add(new PointD(x1, y1));
            }

            // The inner outline subtracts 1 from the polar radius measured from the focus. This
            // narrows the shape by 1 along each ray from F2, not by a constant offset from the
            // outer curve.
            for (int deg = 180; deg >= 0; deg--)
            {

                double deg2 = (System.Math.PI * deg) / 180;

                // Near the far vertex the radius is a + c, so it shrinks to a + c − 1. A very
                // small ellipse can get a negative radius here, which folds the inner pass through
                // the focus.
                double r = (l / (1 + e * Math.Cos(deg2)))-1;
                double x = r * Math.Cos(deg2);
                double y = r * Math.Sin(deg2);
                double x1 = 0;
                double y1 = 0;

                x1 = x * Math.Cos(alpha) - y * Math.Sin(alpha) + Xt;
                y1 = x * Math.Sin(alpha) + y * Math.Cos(alpha) + Yt;

                poly.Add(new PointD(x1, y1));
            }

            for (int deg = 0; deg <= 180; deg++)
            {
                
                double deg2 = (System.Math.PI * deg) / 180;

                double r = (l / (1 + e * Math.Cos(deg2)))-1;
                double x = r * Math.Cos(deg2);
                double y = -r * Math.Sin(deg2);
                double x1 = 0;
                double y1 = 0;

                x1 = x * Math.Cos(alpha) - y * Math.Sin(alpha) + Xt;
                y1 = x * Math.Sin(alpha) + y * Math.Cos(alpha) + Yt;

                poly.Add(new PointD(x1, y1));
            }


            PointD[] finalhape = poly.ToArray();

            for (int i = 0; i < poly.Count; i++)
            {
                if (finalhape[i].Y < -BumperObject.depth)
                    finalhape[i].Y = -BumperObject.depth;
                if (finalhape[i].Y > maxY)
                    finalhape[i].Y = maxY;
                if (finalhape[i].X < minX)
                    finalhape[i].X = minX;
                if (finalhape[i].X > maxX)
                    finalhape[i].X = maxX;
            }

            return finalhape;
        }

        /// <summary>
        /// Draw the obstacle getting the Meas_x value seen in the AppLib displayed each time the graph is refreshed or open
        /// </summary>
        private void DrawObstacle()
        {
            // For each head and adjacent pair with a reading greater than 1 and below 255, draws a
            // band at radius reading × 2.5: a ring around the head, or an ellipse between the two
            // heads with that semi-minor axis. Fill and border use the same colour from
            // GetObstacleColor, whose index argument follows getZonesLimits' heads-then-pairs
            // layout. It adds to the pane without clearing it.
            GraphPane myPane = zedGraphControl1.GraphPane;

            System.Drawing.Color Obscolor = System.Drawing.Color.White;

            SensorPos[] Sensors = new SensorPos[0];

            Sensors = BumperObject.GetSensorPos();

            // Branches on BumperObject.Nsensor. The indices passed to GetObstacleColor must stay
            // below 3, 5 or 7 to match the arrays getZonesLimits builds for NSensor.
            switch (BumperObject.Nsensor)
            {


                case 2:


                    // Readings of 0 and 1 are skipped, as is 255. Example: reading 16 gives a ring
                    // of radius 40.
                    if (Meas_S1S1 > 1 && Meas_S1S1 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S1S1 * intervealCm, 0);

                        GraphObj ObsPoint1 = new PolyObj(BuildCircle2(Sensors[0], Meas_S1S1 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint1);
                    }

                    // In the two-head layout the second head's ring uses Meas_S8S8, and the pair
                    // uses Meas_S4S2 with colour index 2, the pair entry.
                    if (Meas_S8S8 > 1 && Meas_S8S8 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S8S8 * intervealCm, 1);

                        GraphObj ObsPoint2 = new PolyObj(BuildCircle2(Sensors[1], Meas_S8S8 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint2);
                    }
                    // The pair ellipse is anchored on the second head and shares the foci used by
                    // the zone ellipses, so a reading lines up with the zone drawn for that pair.
                    if (Meas_S4S2 > 1 && Meas_S4S2 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S4S2 * intervealCm, 2);

                        GraphObj ObsPoint6 = new PolyObj(BuildEllipse2(Sensors[0], Sensors[1], Meas_S4S2 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint6);
                    }
                    break;


                case 3:

                    if (Meas_S1S1 > 1 && Meas_S1S1 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S1S1 * intervealCm, 0);

                        GraphObj ObsPoint1 = new PolyObj(BuildCircle2(Sensors[0], Meas_S1S1 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint1);
                    }

                    if (Meas_S2S2 > 1 && Meas_S2S2 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S2S2 * intervealCm, 1);

                        GraphObj ObsPoint2 = new PolyObj(BuildCircle2(Sensors[1], Meas_S2S2 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint2);
                    }

                    if (Meas_S8S8 > 1 && Meas_S8S8 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S8S8 * intervealCm, 2);

                        GraphObj ObsPoint3 = new PolyObj(BuildCircle2(Sensors[2], Meas_S8S8 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint3);
                    }

                    // Three heads: the pair readings S2S1 and S8S4 take colour indices 3 and 4,
                    // the pair entries of the five-value layout.
                    if (Meas_S2S1 > 1 && Meas_S2S1 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S2S1 * intervealCm, 3);

                        GraphObj ObsPoint7 = new PolyObj(BuildEllipse2(Sensors[0], Sensors[1], Meas_S2S1 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint7);
                    }
                    if (Meas_S8S4 > 1 && Meas_S8S4 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S8S4 * intervealCm, 4);

                        GraphObj ObsPoint8 = new PolyObj(BuildEllipse2(Sensors[1], Sensors[2], Meas_S8S4 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint8);
                    }
                    break;


                case 4:

                    if (Meas_S1S1 > 1 && Meas_S1S1 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S1S1 * intervealCm, 0);

                        GraphObj ObsPoint1 = new PolyObj(BuildCircle2(Sensors[0], Meas_S1S1 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint1);
                    }

                    if (Meas_S2S2 > 1 && Meas_S2S2 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S2S2 * intervealCm, 1);

                        GraphObj ObsPoint2 = new PolyObj(BuildCircle2(Sensors[1], Meas_S2S2 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint2);
                    }

                    if (Meas_S4S4 > 1 && Meas_S4S4 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S4S4 * intervealCm, 2);

                        GraphObj ObsPoint3 = new PolyObj(BuildCircle2(Sensors[2], Meas_S4S4 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint3);
                    }

                    if (Meas_S8S8 > 1 && Meas_S8S8 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S8S8 * intervealCm, 3);

                        GraphObj ObsPoint4 = new PolyObj(BuildCircle2(Sensors[3], Meas_S8S8 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint4);
                    }

                    if (Meas_S2S1 > 1 && Meas_S2S1 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S2S1 * intervealCm, 4);

                        GraphObj ObsPoint5 = new PolyObj(BuildEllipse2(Sensors[0], Sensors[1], Meas_S2S1 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint5);
                    }
                    if (Meas_S4S2 > 1 && Meas_S4S2 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S4S2 * intervealCm, 5);

                        GraphObj ObsPoint6 = new PolyObj(BuildEllipse2(Sensors[1], Sensors[2], Meas_S4S2 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint6);
                    }
                    if (Meas_S8S4 > 1 && Meas_S8S4 < 255)
                    {
                        Obscolor = GetObstacleColor(Meas_S8S4 * intervealCm, 6);

                        GraphObj ObsPoint7 = new PolyObj(BuildEllipse2(Sensors[2], Sensors[3], Meas_S8S4 * intervealCm, myPane.XAxis.Scale.Max, myPane.XAxis.Scale.Min, myPane.YAxis.Scale.Max), Obscolor, Obscolor);
                        myPane.GraphObjList.Add(ObsPoint7);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Picks an obstacle colour by comparing its distance with the tier radii at the same
        /// index. In None mode: within the hazard radius is red, within the fixed radius yellow,
        /// within the dynamic radius green, and beyond it white. Example with defaults 40/100/140:
        /// 30 is red, 80 yellow, 120 green and 150 white. Fill mode returns black, and Wireframe
        /// returns white.
        /// </summary>
        private System.Drawing.Color GetObstacleColor(double currentObstacleDist, int currentMeas)
        {
            // Despite the local names, these are the dynamic (2), fixed (1) and hazard (0) tiers.
            // The nested checks go from the outermost tier to the innermost.
            double[] BlindZoneRatio = getZonesLimits(2);
            double[] SideZoneRatio = getZonesLimits(1);
            double[] CentralZoneRatio = getZonesLimits(0);

            // Only None compares distances. This is the mode in which redrawGraph draws no zones,
            // so the colour carries the tier information instead.
            switch (ShowZoneMode)
            {
                case ZoneVisualizationMode.None:
                    // Comparisons use ≤, so a distance exactly on a tier boundary takes the inner
                    // colour.
                    if (currentObstacleDist <= BlindZoneRatio[currentMeas])
                    {
                        if (currentObstacleDist <= SideZoneRatio[currentMeas])
                        {
                            if (currentObstacleDist <= CentralZoneRatio[currentMeas])
                                return System.Drawing.Color.Red;
                            else
                                return System.Drawing.Color.Yellow;
                        }
                        else
                            return System.Drawing.Color.Green;
                    }
                    else
                        return System.Drawing.Color.White;

                // Fill mode draws solid tier colours behind the rings, so the rings are black to
                // stand out.
                case ZoneVisualizationMode.Fill:
                    return System.Drawing.Color.Black;

                default:
                    return System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Clear the graph and draw heads, bumper and zones again
        /// </summary>
        public virtual void redrawGraph()
        {
            // Rebuilds the whole picture from the current properties. Heads come first because
            // they refresh H1Pos–H4Pos, then the bumper, then the axis limits, then the zones,
            // which are clamped to those limits. Any exception is swallowed, leaving whatever was
            // added before it, for example an empty pane when the head count is not 2, 3 or 4.
            try
            {
                GraphPane myPane = zedGraphControl1.GraphPane;
                // Removes every shape, label and line from earlier draws, including any added by
                // DrawObstacle or DrawSensorDistance, so this is the only point where old overlays
                // go away.
                myPane.GraphObjList.Clear();

                // Must precede BuildZones: getZonesLimits(3) reads the head positions this call
                // stores.
                SetHeadsOnGraph();
                buildBumper();

                // The axes are set after the shapes exist but before BuildZones. This is because
                // BuildZones reads XAxis.Scale and YAxis.Scale to clamp every zone polygon. The Y
                // minimum matches the bumper back edge.
                myPane.YAxis.Scale.Max = MaxYScale;
                myPane.YAxis.Scale.Min = -BumperObject.depth;
                myPane.XAxis.Scale.Max = MaxXScale;
                myPane.XAxis.Scale.Min = -MaxXScale;

                // In None mode no zones are drawn. Heads and bumper still are.
                if (ShowZoneMode != ZoneVisualizationMode.None)
                {
                    BuildZones();
                }

                // Refresh repaints the control, then AxisChange recomputes the scale layout from
                // the limits set above.
                zedGraphControl1.Refresh();
                zedGraphControl1.AxisChange();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Build the outline of a sensor head: a half circle closed by two corner points
        /// </summary>
        private PointD[] drawSensor(SensorPos SenPosition)
        {
            // 183 points: 181 for a half circle of radius 3 plus 2 corner points. With rotation 0,
            // the half circle runs from (−3, 0) through (0, −3) to (3, 0). The corners then close
            // the shape at (3, 3) and (−3, 3), giving a half disc topped by a square.
            PointD[] sensorShape = new PointD[183];
            int index = 0;

            // Angles run from rotation + 180° to rotation + 360°, the lower half of the circle
            // around the head when the rotation is 0.
            for (int deg = 0; deg <= 180; deg++)
            {
                double angle = Math.PI * (deg + SenPosition.RotationAngle + 180) / 180;
                sensorShape[index] = new PointD(3 * Math.Cos(angle) + SenPosition.X, 3 * Math.Sin(angle) + SenPosition.Y);
                index++;
            }

            // sqrt(18) is 3·√2, the diagonal of a 3 × 3 square. With a 45° angle this puts the
            // corners exactly 3 right or left and 3 up from the head.
            double cornerDistance = Math.Sqrt(18);
            double cornerAngle = Math.Atan(1d);

            sensorShape[index] = new PointD(cornerDistance * Math.Cos(SenPosition.RotationAngle * Math.PI / 180 + cornerAngle) + SenPosition.X,
                cornerDistance * Math.Sin(SenPosition.RotationAngle * Math.PI / 180 + cornerAngle) + SenPosition.Y);
            sensorShape[index + 1] = new PointD(cornerDistance * Math.Cos((SenPosition.RotationAngle + 90) * Math.PI / 180 + cornerAngle) + SenPosition.X,
                cornerDistance * Math.Sin((SenPosition.RotationAngle + 90) * Math.PI / 180 + cornerAngle) + SenPosition.Y);

            return sensorShape;
        }

        /// <summary>
        /// Draws the graph once on the control's Load event. After that, callers must call
        /// redrawGraph to show property changes.
        /// </summary>
        private void BumperVisualizationLoad(object sender, EventArgs e)
        {
            redrawGraph();
        }
    }
}
