/*
 * Times one Julia-set escape test over a 500x500 grid spanning -1.5 to 1.5 on both axes with c =
 * -0.123+0.745i. Main measures wall-clock milliseconds around juliaSet, which maps each grid index
 * to a starting point and stores isInSet's result per pixel.
 */
using System;

class JuliaSet {
    // check if z is in set
    public bool isInSet(complexNumber z, complexNumber c, int maxIterations, double thresh) {
        // Comparing squared magnitudes skips a square root; thresh 1000 gives 1e6.
        double thrsqr = thresh*thresh;
        
        for (int i = 0; i<maxIterations; i++) {
            // z = z^2 + c
            z = z.square().add(c);
            
            // check if it escapes
            if (z.magnitude2() > thrsqr)
                return false;
        }
        // A point counts as inside once it stays within the threshold for all maxIterations steps.
        return true;
    }
    
    // computes julia set
    public void juliaSet() {
        int xRes = 500;
        int yRes = 500;
        
        double xMin = -1.5;
        double xMax = 1.5;
        double yMin = -1.5;
        double yMax = 1.5;
        
        // fixed parameters
        complexNumber c = new complexNumber(-0.123,0.745);
        int maxIterations = 4;
        double maxThresh = 1000.0;
        
        
        bool[,] pixels = new bool[xRes,yRes];
        
        for (int i = 0; i < xRes; i++) {
            for (int j = 0; j < yRes; j++) {
                // Index to coordinate: i=0 gives -1.5, i=250 gives 0.0, i=499 gives 1.494.
                double xValue = i*(xMax-xMin)/xRes + xMin;
                double yValue = j*(yMax-yMin)/yRes + yMin;
                complexNumber z = new complexNumber(xValue,yValue);
                
                pixels[i,j] = isInSet(z,c,maxIterations,maxThresh);
            }
        }
        
        
    }
    
    
    public static void Main(string[] args)
    {
        Console.WriteLine("Starting complex Julia Set...\n");
        double startime = 0.0;
        double endtime = 0.0;
        JuliaSet j = new JuliaSet();
        startime = DateTime.Now.TimeOfDay.TotalMilliseconds;
        j.juliaSet();
        endtime = DateTime.Now.TimeOfDay.TotalMilliseconds;
        // The printed value is the difference in milliseconds since midnight.
        Console.WriteLine("Total time: "+(endtime-startime));
    }
}
