using System;

class complexNumber {
    // only contains a real and imaginary part
    // math is made on doubles

    // private variables
    double v0 = 0.0;
    double v1 = 0.0;
    
    // zero "0 + 0i"
    public complexNumber() { v0 = 0.0; v1 = 0.0; }

    // set new values (x + iy;)
    public complexNumber(double x, double y) { v0 = x; v1 = y; }

    // return real component "x + iy"
    public double Re() { return v0; }
    // return imaginary component "x + iy"
    public double Im() { return v1; }

    // get copp: -x -iy
    public complexNumber copp() {
        // This is the additive inverse, so a.add(a.copp()) gives 0 + 0i.
        return new complexNumber(v0*-1.0, v1*-1.0);
    }

    // get conjugate: x - iy
    public complexNumber conj() {
        return new complexNumber(v0, v1*-1.0);
    }
    
    /// <summary>
    /// This is the squared modulus, without a square root, so callers can compare it against
    /// squared bounds.
    /// </summary>
    public double magnitude2() {
        return v0*v0 + v1*v1;
    }
    
    // Operationen
    // square "A^2"
    public complexNumber square() {
        // (x+iy)(x+iy) -> (x²-y²) + (2xy)i
        return new complexNumber((v0*v0-v1*v1), (2.0*v0*v1));
    }

    // addition "A+B"
    public complexNumber add(complexNumber y) {
        // (x+iy)(u+vi) -> (x+u) + (y+v)i
        return new complexNumber((v0+y.v0),(v1+y.v1));
    }

    // subtraction "A-B"
    public complexNumber sub(complexNumber y) {
        // (x+iy)(u+vi) -> (x-u) + (y-v)i
        return new complexNumber((v0-y.v0),(v1-y.v1));
    }

    // multiplication "A×B"
    public complexNumber mul(complexNumber y) {
        // (x+iy)(u+vi) -> (xu-yv) + (xv+yu)i
        return new complexNumber((v0*y.v0-v1*y.v1),(v0*y.v1+v1*y.v0));
    }
    
    public complexNumber crmul(double y) {
        // crmul: complex real multiplication
        // [...] -> (xy) + (yy)i
        return new complexNumber(v0*y,v1*y);
    }
    
    public complexNumber sin() {
        return new complexNumber(Math.Sin(v0)*Math.Cosh(v1),Math.Cos(v0)*Math.Sinh(v1));
    }
    
    // cdiv without using Cordic Algorithm
    public complexNumber cdiv(complexNumber z2) {
        // A zero divisor gives a magnitude of 0, so the factor becomes infinity and the parts come
        // out infinite or NaN; doubles raise no exception here.
        double div = 1.0/z2.magnitude2();
        // Multiplying by the conjugate leaves the denominator real: z/w = z*conj(w)/|w|², e.g.
        // (1+i)/(1-i) = (1+i)(1+i)/2 = i.
        var a = this.mul(z2.conj());
        return a.crmul(div);
    }
    
    // returns this^n
    public complexNumber cpow(int n) {
        // This starts from one and multiplies n times, so n = 0 returns one and n = 1 the value
        // itself.
        complexNumber x = new complexNumber(1.0, 0.0);
        
        // for (n)
        for (int i = 0; i < n; i++)
            x = x.mul(this);
        
        return x;
    }
    
    // returns the argument (angle) of this
    public double carg() {
        // normalize z to the unit circle
        double xnorm = this.v0/Math.Sqrt(this.magnitude2());
        double ynorm = this.v1/Math.Sqrt(this.magnitude2());
        
        double ret = 0.0;
        // this is angle phi
        
        // right half-plane
        if(xnorm>=0.0)
            if(ynorm>=0.0) ret = Math.Acos(xnorm);
            else ret = 2.0*Math.Acos(-1.0)+Math.Asin(ynorm);
            
        // left half-plane
        if(xnorm<0.0)
            if(ynorm>0.0) ret = Math.Acos(xnorm);
            else ret = 2.0*Math.Acos(-1.0)-Math.Acos(xnorm);
        
        return ret;
    }
    
    // takes n*x^n + ... + x1*x + x0, where xi is an integer number
    // and calculates that polynom by iterating through arrays
    public complexNumber f(int grad, Int32[] poly) {
        // iterating "grad" times, whereas "grad" is the highest power of what the root has to be calculated
        // calculation is done by "horner-scheme"
        // x^N*xN + x^N-1*xN-1 + x1*X1+x0

        //-> (((xN*x + xN-1)*x + ...x0)
        // like that, there are grad multiplications in the algorithm
        
        complexNumber result = new complexNumber(poly[grad],0.0);
        // Horner form: each pass multiplies the accumulator by this value and adds the next
        // coefficient downward, down to poly[0]. The poly array must hold at least grad+1 entries.
        for(int i=grad-1;i>=0;i--){
            
            // multiplication with "z"
            var tmp = result.mul(this);
            
            result = tmp.add(new complexNumber(poly[i],0.0));
        }
        return result;
    }
    
    public complexNumber df(int grad, Int32[] poly) {
        // calculate the derivative f'(z) - see f(z)
        complexNumber fnumber = new complexNumber(grad*poly[grad],0.0);
        for(int i=grad-1;i>0;i--){
            var tmp = fnumber.mul(this);
            
            // Each coefficient is weighted by its power i before it is added, the same as in the
            // derivative rule.
            fnumber = tmp.add(new complexNumber(i*poly[i],0.0));
        }
        return fnumber;
    }

}
