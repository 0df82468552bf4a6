using System;
using com.ms.vjsharp.util;

public class Random {
    const double a = 16807.0;
    const double b = 2147483647.0; // 2^31 - 1

    /// <summary>
    /// Stays in 1..b-1 and never reaches zero, because b is prime and a is not a multiple of it.
    /// </summary>
    private double seed;
    private double min;
    private double max;

    // Generate a sequence of pseudo-random integers (double)
    // between min and max, using the linear congruential algorithm:
    //    x(n+1) = (a * x(n)) mod m
    // (See Knuth vol 2).

    public Random(int min, int max) {
        IO.assume(min <= max, "invalid random bounds");
        long time = java.lang.System.currentTimeMillis();
        // Gives a seed in 1..1000000.
        seed = (time % 1000000) + 1;
        this.min = min;
        this.max = max;
    }

    // Private pseudo-random number generator
    private double f() {
        // The product is below 2^53, so the double arithmetic stays exact.
        double product = a * seed;
        seed = product - b * System.Math.Floor(product / b);
        return seed / b;
    }

    // Public number generators

    public virtual double readDouble() {
        return min + (f() * (max - min));
    }

    public virtual int readInt() {
        // f() is below 1, so min=1, max=6 gives 1..6 and never 7.
        return Utilities.doubleToInt(System.Math.Floor(min + (f() * (max - min + 1.0))));
    }

    public virtual void setSeed(int n) {
        seed = java.lang.Math.abs(n) % 1000000 + 1;
    }
}
