/*
 * Converts DesignScript points to the program's own point type, runs a new GAneratorProgram on
 * them, and returns its status and result list under the "status" and "indexList" keys. While the
 * program runs, each "GenResult" change it reports is written to the console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autodesk.DesignScript.Runtime;
using ganeratorProgram;
using Point = Autodesk.DesignScript.Geometry.Point;

namespace Catalyst {
    public static class GAnerator {
        /// <summary>
        /// Shared with the event handler so it can read GenResult; each call replaces it with a
        /// fresh instance.
        /// </summary>
        static GAneratorProgram _gaProgramm;

        [MultiReturn(new[] { "status", "indexList" })]
        public static Dictionary<String, object> GAnerator4PointDistance(List<Point> points) {
            var vPoints = points.Select(p => new ganeratorProgram.Point(p.X, p.Y, p.Z)).ToList();
            _gaProgramm = new GAneratorProgram();
            // Subscribing before Run lets changes raised during the run reach the handler.
            _gaProgramm.PropertyChanged += gaProgramm_PropertyChanged;
            var res = _gaProgramm.Run(vPoints);
            return new Dictionary<string, object> { { "status", res }, { "indexList", _gaProgramm.Result } };
        }

        static void gaProgramm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property notifications are ignored.
            if (e.PropertyName == "GenResult")
            {
                System.Console.WriteLine(_gaProgramm.GenResult);
            }       
        }
    }
}
