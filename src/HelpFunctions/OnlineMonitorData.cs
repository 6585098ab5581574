/*
 * Converts values read from online variables, delivered as nested object arrays, into plain
 * vector, pose and target objects. ConvertStVector3D reads a flat array of doubles into x, y and
 * z. ConvertRandomTargetData walks an array of targets, each holding a pose array and a target
 * type, and builds one ST_TargetData per entry. Both methods catch every exception and return the
 * result they hold at that point, so a caller gets default values instead of an error. The nested
 * classes start with all coordinates at zero, so any part that is missing or skipped stays 0.0.
 */
using System;
using System.Collections.Generic;
using JaldeMex.SmartTemplate.Api.Online;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    class OnlineMonitorData
    {
        internal static ST_Vector3D ConvertStVector3D(IOnlineVariable<object[]> sourceVectorData)
        {
            ST_Vector3D st_Vector = new ST_Vector3D();
            try
            {
                object[] valueArray = sourceVectorData.Value;
                int numberOfObjects = valueArray.Length;
                // Elements after index 2 are still unboxed but not stored anywhere.
                for (int count = 0; count < numberOfObjects; count++)
                {
                    // Each element must be a boxed double. Otherwise the cast throws and the catch
                    // returns the vector with only the earlier components set. For example, {1.0,
                    // 2.0, 3} gives x 1.0, y 2.0, z 0.0, because the int 3 cannot be unboxed as
                    // double. A null source or null Value gives a zero vector.
                    double value = (double)valueArray[count];
                    if (count == 0)
                    {
                        st_Vector.x = value;
                    }
                    else if (count == 1)
                    {
                        st_Vector.y = value;
                    }
                    else if (count == 2)
                    {
                        st_Vector.z = value;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return st_Vector;
        }

        /// <summary>
        /// Each target entry is expected as object[] { poseArray, targetType }. The poseArray is
        /// object[] { position object[3], orientation object[3], convention }.
        /// </summary>
        internal static List<ST_TargetData> ConvertRandomTargetData(IOnlineData<object[]> sourceObjects)
        {
            var stTargetData_List = new List<ST_TargetData>();
            try
            {
                List<ST_TargetData> stTargets = new List<ST_TargetData>();


                //Get the array of Unknown types                
                var targetDataObjectArray = sourceObjects.Value;
                var numberOfTargets = targetDataObjectArray.Length;

                for (var i = 0; i < numberOfTargets; i++)
                {
                    ST_TargetData singleTarget = new ST_TargetData();
                    ST_CartesianPose stCartesianPose = new ST_CartesianPose();

                    var objectArray = (object[])targetDataObjectArray[i];

                    var numberOfObjects = objectArray.Length;

                    for (var j = 0; j < numberOfObjects; j++)
                    {
                        if (j == 0)
                        {
                            var singleDataObjectArray = (object[])objectArray[j];
                            var numberOfSingleData = singleDataObjectArray.Length;
                            for (var k = 0; k < numberOfSingleData; k++)
                            {
                                if (k == 0)
                                {
                                    var positionValues = (object[])singleDataObjectArray[k];
                                    // A null position array leaves the position at 0,0,0. A
                                    // non-null one must hold boxed doubles at indexes 0 to 2.
                                    if (positionValues != null)
                                    {
                                        var x = (double)positionValues[0];
                                        var y = (double)positionValues[1];
                                        var z = (double)positionValues[2];
                                        stCartesianPose.position.x = x;
                                        stCartesianPose.position.y = y;
                                        stCartesianPose.position.z = z;
                                    }

                                }
                                else if (k == 1)
                                {
                                    var orientationValues = (object[])singleDataObjectArray[k];
                                    if (orientationValues != null)
                                    {
                                        var x = (double)orientationValues[0];
                                        var y = (double)orientationValues[1];
                                        var z = (double)orientationValues[2];
                                        stCartesianPose.orientation.x = x;
                                        stCartesianPose.orientation.y = y;
                                        stCartesianPose.orientation.z = z;
                                    }
                                }
                                else if (k == 2)
                                {
                                    // A boxed value of this enum type, or a raw int or uint from the
                                    // controller, is accepted. Any other type becomes None (0).
                                    var convention = (singleDataObjectArray[k] is ET_OrientationConvention) ? (ET_OrientationConvention)singleDataObjectArray[k]
                                        : (singleDataObjectArray[k] is int) ? (ET_OrientationConvention)(int)singleDataObjectArray[k]
                                        : (singleDataObjectArray[k] is uint) ? (ET_OrientationConvention)(uint)singleDataObjectArray[k]
                                        : ET_OrientationConvention.None;
                                    // The enum is stored as its number, so XYZ becomes 1 and ZYX
                                    // becomes 2. An int or uint outside the enum's range passes
                                    // through unchanged, so an int 7 is stored as 7.
                                    stCartesianPose.orientationConvention = (uint)convention;
                                }
                            }


                        }
                        else if (j == 1)
                        {
                            // Only a boxed ushort is taken. A type number sent as any other type,
                            // such as an int 3, becomes 0.
                            var targetType = (objectArray[j] is ushort) ? (ushort)objectArray[j] : (ushort)0;
                            singleTarget.targetType = targetType;

                        }
                        // Runs on every pass of j and always assigns the same pose object. The
                        // pose is therefore attached even when the entry has only one element.
                        singleTarget.stCartesianPose = stCartesianPose;
                    }

                    stTargets.Add(singleTarget);
                }
                // The result is replaced only after every target has converted. An exception on
                // any entry, from a failed cast, a short array or a null element, makes the method
                // return an empty list rather than the targets read before it.
                stTargetData_List = stTargets;
            }
            catch (Exception ex)
            {
            }

            return stTargetData_List;
        }

        /// <summary>
        /// Mutable three-component vector that defaults to the origin. It holds both positions and
        /// orientations.
        /// </summary>
        internal class ST_Vector3D
        {
            internal double x { get; set; }
            internal double y { get; set; }
            internal double z { get; set; }

            public ST_Vector3D()
            {
                x = 0.0;
                y = 0.0;
                z = 0.0;
            }

            public ST_Vector3D(double x, double y, double z)
            {
                this.x = x;
                this.y = y;
                this.z = z;
            }
        }

        /// <summary>
        /// The parameterless form creates its own zero vectors, so two poses built this way never
        /// share a vector.
        /// </summary>
        internal class ST_CartesianPose
        {
            internal ST_Vector3D position { get; set; }

            internal ST_Vector3D orientation { get; set; }

            internal uint orientationConvention { get; set; }

            public ST_CartesianPose()
            {
                position = new ST_Vector3D(0.0, 0.0, 0.0);
                orientation = new ST_Vector3D(0.0, 0.0, 0.0);
                orientationConvention = 0;
            }

            public ST_CartesianPose(ST_Vector3D position, ST_Vector3D orientation, uint orientationConvention)
            {
                this.position = position;
                this.orientation = orientation;
                this.orientationConvention = orientationConvention;
            }
        }

        /// <summary>
        /// One target as built by ConvertRandomTargetData: a pose plus a numeric target type that
        /// defaults to 0.
        /// </summary>
        internal class ST_TargetData
        {
            internal ST_CartesianPose stCartesianPose { get; set; }
            internal ushort targetType { get; set; }

            public ST_TargetData()
            {
                stCartesianPose = new ST_CartesianPose();
                targetType = 0;
            }

            public ST_TargetData(ST_CartesianPose st_CartesianPose, ushort targetType)
            {
                this.stCartesianPose = st_CartesianPose;
                this.targetType = targetType;
            }
        }

        /// <summary>
        /// None is 0, XYZ is 1 and ZYX is 2. These numbers are what
        /// ST_CartesianPose.orientationConvention holds.
        /// </summary>
        enum ET_OrientationConvention
        {
            None = 0,
            XYZ,
            ZYX
        }
    }
}
