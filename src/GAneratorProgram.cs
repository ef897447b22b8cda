/*
 * Runs a genetic search for a short open path through the points: 100 random orders, 200
 * generations of keeping the shortest 50 and breeding replacements, publishing each generation's
 * best.
 */
using System.ComponentModel;

namespace ganeratorProgram;

public record Point(double X, double Y, double Z);

public class GAneratorProgram : INotifyPropertyChanged {
    const int Generations = 200;

    public event PropertyChangedEventHandler PropertyChanged;
    public List<int> Result;
    public double GenResult;

    public string Run(List<Point> points) {
        var n = points.Count;
        // The path is open and never returns to the start, so the order [0,2,1] costs
        // d(0,2)+d(2,1).
        double Length(List<int> o) => o.Zip(o.Skip(1), (a, b) => Distance(points[a], points[b])).Sum();
        int Next(int max) => Random.Shared.Next(max);
        var population = Enumerable.Range(0, 100).Select(i => Enumerable.Range(0, n).Shuffle().ToList()).ToList();
        for (var g = 0; g < Generations; g++) {
            // The shorter half survives and breeds the rest.
            population = population.OrderBy(Length).Take(50).ToList();
            while (population.Count < 100) {
                var head = population[Next(50)].Take(Next(n + 1));
                // The child keeps a random prefix of one parent and adds the rest in the other
                // parent's order, so it stays a permutation.
                var child = head.Concat(population[Next(50)].Except(head)).ToList();
                var start = Next(n + 1);
                // The count is at most n-start, which keeps the reversed span in range.
                child.Reverse(start, Next(n + 1 - start));
                population.Add(child);
            }
            GenResult = Length(Result = population.MinBy(Length));
            PropertyChanged?.Invoke(this, new(nameof(GenResult)));
        }
        return "Path length: " + GenResult;
    }

    static double Distance(Point p, Point q) => double.Hypot(double.Hypot(p.X - q.X, p.Y - q.Y), p.Z - q.Z);
}
