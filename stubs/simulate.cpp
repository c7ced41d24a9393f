// Stand-in of the native WELTAVEX engine (not the engine itself): the simulation that the tasks
// build on, a fixed-step fourth-order Runge-Kutta integration over the model API of model.h.
#include "simulate.h"
#include "tasks.h"
#include "events.h"

#include <algorithm>
#include <cmath>

namespace wx {

static bool finite(const std::vector<double>& x) {
  for (double v : x) if (!std::isfinite(v)) return false;
  return true;
}

// One RK4 step of size h from (x, t); the model is left at the new state.
static bool rk4(Obj* m, std::vector<double>& x, double t, double h) {
  size_t n = x.size();
  std::vector<double> k1, k2, k3, k4, y(n);
  setState(m, x, t); derivatives(m, k1);
  for (size_t i = 0; i < n; ++i) y[i] = x[i] + h / 2 * k1[i];
  setState(m, y, t + h / 2); derivatives(m, k2);
  for (size_t i = 0; i < n; ++i) y[i] = x[i] + h / 2 * k2[i];
  setState(m, y, t + h / 2); derivatives(m, k3);
  for (size_t i = 0; i < n; ++i) y[i] = x[i] + h * k3[i];
  setState(m, y, t + h); derivatives(m, k4);
  for (size_t i = 0; i < n; ++i) x[i] += h / 6 * (k1[i] + 2 * k2[i] + 2 * k3[i] + k4[i]);
  setState(m, x, t + h);
  return finite(x);
}

long long eventsFired = 0;

bool integrate(Obj* m, double h, int n) {
  std::vector<double> x;
  getState(m, x);
  double t = modelTime(m);
  for (int i = 0; i < n; ++i, t += h) {
    if (!rk4(m, x, t, h)) return false;
    if (eventsStep(m, t + h)) getState(m, x), ++eventsFired;
  }
  return true;
}

bool advance(Obj* m, double tEnd, int substeps) {
  double t = modelTime(m);
  if (tEnd == t) return true;
  if (!integrate(m, (tEnd - t) / std::max(1, substeps), std::max(1, substeps))) return false;
  std::vector<double> x;
  getState(m, x);
  setState(m, x, tEnd);
  return true;
}

bool timeCourse(Obj* m, double duration, long long steps, double outputStart,
                const std::function<void(double)>& onStep) {
  if (!m || steps < 1 || !std::isfinite(duration)) return false;
  std::vector<double> x;
  getState(m, x);
  double t0 = modelTime(m), dt = duration / steps;
  if (!finite(x)) return false;
  updateValues(m);
  eventsStart(m);
  if (outputStart <= t0) onStep(t0);
  int sub = (int)std::max(1LL, 1000 / steps);
  for (long long s = 1; s <= steps; ++s) {
    if (!advance(m, t0 + s * dt, sub)) return false;
    if (t0 + s * dt >= outputStart) onStep(t0 + s * dt);
  }
  return true;
}

static double rateNorm(Obj* m) {
  std::vector<double> dx, x;
  derivatives(m, dx);
  getState(m, x);
  double r = 0;
  for (size_t i = 0; i < dx.size(); ++i) r = std::max(r, std::fabs(dx[i]) / (1 + std::fabs(x[i])));
  return std::isfinite(r) ? r : INFINITY;
}

bool steadyState(Obj* m, double resolution, const std::function<bool()>& proceed) {
  if (!m) return false;
  std::vector<double> x;
  double h = 1e-3, norm = rateNorm(m);
  for (int chunk = 0; chunk < 400 && norm > resolution && proceed(); ++chunk) {
    getState(m, x);
    double t = modelTime(m);
    if (integrate(m, h, 100) && rateNorm(m) <= norm) {
      norm = rateNorm(m);
      h *= 2;
    } else {
      setState(m, x, t);
      h /= 8;
    }
  }
  return norm <= std::max(resolution, 1e-9);
}

}  // namespace wx
