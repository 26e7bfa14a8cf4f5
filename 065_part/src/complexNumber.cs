/*
 * A complex number whose fields are set only in the constructors, so every operation returns a new
 * value and leaves its operands unchanged. v0 holds the real part and v1 the imaginary part. f and
 * df evaluate a polynomial and its derivative by Horner's rule.
 */
using System;

class complexNumber {
    private double v0 = 0.0;
    private double v1 = 0.0;

    public complexNumber() {
        v0 = 0.0;
        v1 = 0.0;
    }

    public complexNumber(double x, double y) {
        v0 = x;
        v1 = y;
    }

    public double Re() {
        return v0;
    }

    public double Im() {
        return v1;
    }

    public complexNumber copp() {
        return new complexNumber(v0 * -1.0, v1 * -1.0);
    }

    public complexNumber conj() {
        return new complexNumber(v0, v1 * -1.0);
    }

    public double magnitude2() {
        return v0 * v0 + v1 * v1;
    }

    public complexNumber square() {
        return new complexNumber(v0 * v0 - v1 * v1, 2 * v0 * v1);
    }

    public complexNumber add(complexNumber y) {
        return new complexNumber(v0 + y.v0, v1 + y.v1);
    }

    public complexNumber sub(complexNumber y) {
        return new complexNumber(v0 - y.v0, v1 - y.v1);
    }

    public complexNumber mul(complexNumber y) {
        return new complexNumber((v0 * y.v0 - v1 * y.v1), (v0 * y.v1 + v1 * y.v0));
    }

    public complexNumber crmul(double y) {
        return new complexNumber(v0 * y, v1 * y);
    }

    public complexNumber sin() {
        return new complexNumber(
            Math.Sin(v0) * Math.Cosh(v1),
            Math.Cos(v0) * Math.Sinh(v1)
        );
    }

    /// <summary>
    /// Multiplying by the conjugate and scaling by 1/|z2|^2 gives the quotient; for example,
    /// (1+i)/(1-i) becomes 2i times 1/2, which is i.
    /// </summary>
    public complexNumber cdiv(complexNumber z2) {
        double denom = 1.0 / z2.magnitude2();
        complexNumber num = this.mul(z2.conj());
        return num.crmul(denom);
    }

    /// <summary>
    /// Repeated multiplication: n = 3 gives z*z*z, and n = 0 gives 1.
    /// </summary>
    public complexNumber cpow(int n) {
        complexNumber result = new complexNumber(1.0, 0.0);

        for (int i = 0; i < n; i++) {
            result = result.mul(this);
        }

        return result;
    }

    /// <summary>
    /// Returns the angle in [0, 2*pi), picking Acos or Asin by quadrant from the signs of the
    /// normalized parts.
    /// </summary>
    public double carg() {
        double arg = 0.0;
        double normV0 = v0 / Math.Sqrt(magnitude2());
        double normV1 = v1 / Math.Sqrt(magnitude2());

        if (normV0 >= 0) {
            if (normV1 >= 0) {
                arg = Math.Acos(normV0);
            } else {
                // Asin gives a negative angle here, e.g. -pi/4 for (1, -1), so it is wrapped into
                // [0, 2*pi).
                arg = 2.0 * Math.Acos(-1.0) + Math.Asin(normV1);
            }
        }

        if (normV0 < 0) {
            if (normV1 > 0) {
                arg = Math.Acos(normV0);
            } else {
                // Third quadrant: for (-1, -1), Acos gives 3*pi/4, so the result is 5*pi/4.
                arg = 2.0 * Math.Acos(-1.0) - Math.Acos(normV0);
            }
        }

        return arg;
    }

    /// <summary>
    /// Horner's rule starts from the top coefficient; for 1 + z^2 + z^4 at z = i the steps give i,
    /// 0, 0, 1, which matches 1 - 1 + 1.
    /// </summary>
    public complexNumber f(int grad, int[] poly) {
        complexNumber result = new complexNumber(poly[grad], 0.0);

        for (int i = grad - 1; i >= 0; i--) {
            complexNumber mulResult = result.mul(this);
            result = mulResult.add(new complexNumber(poly[i], 0.0));
        }

        return result;
    }

    /// <summary>
    /// The derivative coefficients are i*poly[i], and the loop stops above i = 0 because the
    /// constant term drops out; the same polynomial at z = i gives -2i.
    /// </summary>
    public complexNumber df(int grad, int[] poly) {
        complexNumber result = new complexNumber(grad * poly[grad], 0.0);

        for (int i = grad - 1; i > 0; i--) {
            complexNumber mulResult = result.mul(this);
            result = mulResult.add(new complexNumber(i * poly[i], 0.0));
        }

        return result;
    }
}
