/*
 * Runs Newton-Raphson iteration from each point of a grid over a rectangle of the complex plane
 * and reports how long the run took. Main builds the coefficient array, lowest power first, and
 * passes it to make_frac with the view centre, half-width, density percentage, degree, iteration
 * cap and tolerance. For each grid point make_frac repeats z := z - p(z)/p'(z), using
 * complexNumber.f and df, until the step is tiny, the derivative vanishes or the cap is reached.
 */
using System;

class NewtonFrac {
    public int getmaxx() {
        return 80;
    }

    public int getmaxy() {
        return 25;
    }

    public void make_frac(double X0, double Y0, int dx, double per, int[] poly, int grad, int NIT, double EPS) {
        double dy = 0.0;
        double xx = 0.0;
        double yy = 0.0;
        double x = 0.0;
        double y = 0.0;
        double xm = 0.0;
        double ym = 0.0;
        int e = 0;
        int l1 = 0;
        complexNumber z = new complexNumber(0.0, 0.0);
        complexNumber z_pre = new complexNumber(0.0, 0.0);
        complexNumber z_poly = new complexNumber(0.0, 0.0);
        complexNumber z_dpoly = new complexNumber(0.0, 0.0);
        clRoots roots = new clRoots();

        roots.grad = grad;
        // per is a percentage of the 80x25 character area, and its square root scales both axes
        // equally; with per 20 the factor is 0.447, so xm is 35.78 and ym is 11.18, giving 36
        // columns and 12 rows.
        per = Math.Sqrt(per / 100.0);

        xm = getmaxx() * per;
        ym = getmaxy() * per;
        // Choosing dy this way keeps the cells square: the x step 2*dx/xm and the y step 2*dy/ym
        // are both 0.1118 in the example above.
        dy = dx * ym / xm;

        // The grid starts at the top-left corner (X0-dx, Y0+dy), and rows move downward.
        xx = X0 - (dx);
        yy = Y0 + (dy);

        for (int i = 0; i < ym; i++) {
            y = yy - (2 * i * dy / ym);

            for (int j = 0; j < xm; j++) {
                x = xx + (2 * j * dx / xm);
                z = new complexNumber(x, y);
                e = 1;

                // Because l starts at 1, a point gets at most NIT-1 Newton steps, which is 39 when
                // NIT is 40.
                for (int l = 1; l < NIT; l++) {
                    l1 = l;
                    z_poly = z.f(roots.grad, poly);
                    z_dpoly = z.df(roots.grad, poly);

                    // A near-zero derivative would make the division blow up, so the point stops
                    // here with e cleared.
                    if (z_dpoly.magnitude2() <= EE) {
                        e = 0;
                        break;
                    }

                    z_pre = z;
                    z = z.sub(z_poly.cdiv(z_dpoly));

                    // Convergence is judged on the squared length of the last step, not on |p(z)|.
                    if (z.sub(z_pre).magnitude2() <= EPS) {
                        break;
                    }
                }
            }
        }
    }

    public static void Main(string[] args) {
        Console.WriteLine("Starting Newton - Raphson fractal...\n");

        // Index i holds the coefficient of z^i, so with grad 4 this is 1 + z^2 + z^4, and the last
        // entry is never read.
        int[] poly = new int[]{1, 0, 1, 0, 1, 0};

        double x0 = 0.0;
        double y0 = 0.0;
        int dx = 2;
        double per = 20.0;
        double eps = 0.0000000001;
        int grad = 4;
        int nit = 40;

        NewtonFrac NT = new NewtonFrac();

        double TIME_START = DateTime.Now.TimeOfDay.TotalMilliseconds;

        NT.make_frac(x0, y0, dx, per, poly, grad, nit, eps);

        double TIME_FINISH = DateTime.Now.TimeOfDay.TotalMilliseconds;
        Console.WriteLine("Total time: " + (TIME_FINISH - TIME_START));
    }

    private double EE = 1e-80;
}
