/*
 * Parses each argument as x,y,z into a point, passes the points to GAnerator4PointDistance, and
 * prints status and indexList.
 */
#:project ../src
var res = Catalyst.GAnerator.GAnerator4PointDistance(args.Select(a => a.Split(',').Select(double.Parse).ToArray())
    .Select(c => new Autodesk.DesignScript.Geometry.Point(c[0], c[1], c[2])).ToList());
Console.WriteLine($"{res["status"]}\n{string.Join(" ", (List<int>)res["indexList"])}");
