// Stand-in of the native WELTAVEX engine (not the engine itself): the linear noise approximation. At
// the steady state, the reduced Jacobian J and B = N diag(v) N^T (in particle numbers) give the
// covariance C of the independent species from J C + C J^T + B = 0, and the link matrix the full one.
#include <cmath>

#include "model.h"
#include "simulate.h"
#include "tasks.h"

namespace wx {

using Matrix = std::vector<std::vector<double>>;

// Solves J X + X J^T + B = 0 for X (n x n).
static bool lyapunov(const Matrix& J, const Matrix& B, Matrix& X) {
  size_t n = J.size();
  std::vector<double> A(n * n * n * n), b(n * n);
  for (size_t a = 0; a < n; ++a)
    for (size_t c = 0; c < n; ++c) {
      size_t row = a * n + c;
      b[row] = -B[a][c];
      for (size_t k = 0; k < n; ++k) {
        A[row * n * n + k * n + c] += J[a][k];
        A[row * n * n + a * n + k] += J[c][k];
      }
    }
  if (!solve(A, b, n * n)) return false;
  X.assign(n, std::vector<double>(n));
  for (size_t a = 0; a < n; ++a) for (size_t c = 0; c < n; ++c) X[a][c] = b[a * n + c];
  return true;
}

// all eigenvalues of J have negative real parts iff J^T P + P J = -I has a positive definite P
static bool stable(const Matrix& J) {
  size_t n = J.size();
  Matrix Jt(n, std::vector<double>(n)), I(n, std::vector<double>(n)), P;
  for (size_t i = 0; i < n; ++i) { I[i][i] = 1; for (size_t j = 0; j < n; ++j) Jt[i][j] = J[j][i]; }
  if (!lyapunov(Jt, I, P)) return false;
  for (size_t k = 0; k < n; ++k) {  // Cholesky
    for (size_t j = 0; j < k; ++j) P[k][k] -= P[k][j] * P[k][j];
    if (P[k][k] <= 0) return false;
    P[k][k] = std::sqrt(P[k][k]);
    for (size_t i = k + 1; i < n; ++i) {
      for (size_t j = 0; j < k; ++j) P[i][k] -= P[i][j] * P[k][j];
      P[i][k] /= P[k][k];
    }
  }
  return true;
}

static std::vector<double> flat(const Matrix& M) {
  std::vector<double> r;
  for (auto& row : M) r.insert(r.end(), row.begin(), row.end());
  return r;
}

static void store(Obj* method, const std::string& name, const Matrix& M, const std::vector<Obj*>& s, const Matrix* scaleBy) {
  std::vector<std::string> n;
  for (Obj* o : s) n.push_back(o ? displayName(o) : "");
  Obj* a = makeArray(method, name, "FloatMatrix", {M.size(), M.size()}, flat(M));
  annotate(method, name + "Ann", a, n, n);
  annotate(method, "unscaled" + name + "Ann", a, n, n);
  Matrix S = M;
  for (size_t i = 0; i < M.size(); ++i)
    for (size_t j = 0; j < M.size(); ++j) {
      double d = (*scaleBy)[0][i] * (*scaleBy)[0][j];
      S[i][j] = d != 0 ? M[i][j] / d : 0;
    }
  annotate(method, "scaled" + name + "Ann", makeArray(method, "scaled" + name, "FloatMatrix", {M.size(), M.size()}, flat(S)), n, n);
}

// The covariance at the model's current state; stored in the method.
static bool lna(Obj* t, Obj* m) {
  Obj* method = methodOf(t);
  std::vector<Obj*> ind0, ind, dep, all;
  Matrix link0, link;
  splitState(m, ind0, dep, link0);
  size_t off = 0;
  for (Obj* o : ind0) if (getNum(o, "status") == 2) ind.push_back(o); else ++off;
  for (auto& l : link0) link.push_back(std::vector<double>(l.begin() + off, l.end()));
  all = ind;
  all.insert(all.end(), dep.begin(), dep.end());
  size_t n = ind.size();
  double F = quantityFactor(m);
  Matrix N = stoichiometry(m, ind), J(n, std::vector<double>(n)), B(n, std::vector<double>(n)), C, full, x(1);
  std::vector<double> v;
  for (Obj* r : m->lists["Reaction"]) v.push_back(std::fabs(getNum(r, "flux")) * F);
  for (size_t i = 0; i < n; ++i)
    for (size_t j = 0; j < n; ++j)
      for (size_t k = 0; k < v.size(); ++k) B[i][j] += N[i][k] * v[k] * N[j][k];
  std::vector<double> x0, rp, rm;
  getState(m, x0);
  double t0 = modelTime(m);
  auto state = stateVariables(m);
  auto rates = [&](std::vector<double>& r) {
    r.clear();
    for (Obj* o : ind) r.push_back(getNum(o, "rate"));
  };
  for (size_t j = 0; j < n; ++j) {
    double e = std::max(std::fabs(getNum(ind[j], "value")), 1e-6) * 1e-6;
    for (int sgn : {1, -1}) {
      std::vector<double> x = x0;
      for (size_t s = 0; s < state.size(); ++s) {
        if (state[s] == ind[j]) x[s] += sgn * e;
        for (size_t d = 0; d < dep.size(); ++d)
          if (state[s] == dep[d]) x[s] += sgn * e * link[d][j] * volumeOf(ind[j]) / volumeOf(dep[d]);
      }
      setState(m, x, t0);
      rates(sgn > 0 ? rp : rm);
    }
    for (size_t i = 0; i < n; ++i) J[i][j] = (rp[i] - rm[i]) / (2 * e) * volumeOf(ind[i]) / volumeOf(ind[j]);
  }
  setState(m, x0, t0);
  method->vals["eigenValueStatus"] = stable(J) ? 0LL : 1LL;
  if (!lyapunov(J, B, C)) return taskFail(t, "The Lyapunov equation has no unique solution at this state.");
  full.assign(all.size(), std::vector<double>(all.size()));
  auto L = [&](size_t a, size_t k) { return a < n ? (a == k ? 1.0 : 0.0) : link[a - n][k]; };
  for (size_t a = 0; a < all.size(); ++a)
    for (size_t b = 0; b < all.size(); ++b)
      for (size_t k = 0; k < n; ++k)
        for (size_t l = 0; l < n; ++l) full[a][b] += L(a, k) * C[k][l] * L(b, l);
  for (Obj* o : all) x[0].push_back(getNum(o, "value") * volumeOf(o) * F);
  store(method, "CovarianceMatrix", full, all, &x);
  x[0].resize(n);
  store(method, "CovarianceMatrixReduced", C, ind, &x);
  store(method, "BMatrixReduced", B, ind, &x);
  return true;
}

static RegRun lnaRun(4, [](Obj* t, Obj* m) {
  Obj* method = methodOf(t);
  bool found = !truth(problemOf(t)->vals["steadyStateRequested"]) ||
               taskSteadyState(t, m, getNum(method, "steadyStateResolution", 1e-12));
  method->vals["steadyStateStatus"] = found ? 1LL : 0LL;
  if (!found) return false;
  if (Obj* l = callBackOf(t)) {
    long long h = progressAdd(l, "Linear noise approximation", 0, 1);
    bool go = progressSet(l, h, 0);
    progressFinish(l, h);
    if (!go) return taskFail(t, "The task was stopped.");
  }
  return lna(t, m);
});

static Val onModel(Call& c, bool (*f)(Obj*, Obj*)) {
  Obj* t = taskOf(c.self());
  Obj* m = t ? modelOfTask(t) : nullptr;
  return m && f(t, m);
}
static Reg process("CLNAMethod_process", [](Call& c) { return onModel(c, lna); });
static Reg calculate("CLNAMethod_CalculateLNA", [](Call& c) -> Val { return truth(onModel(c, lna)) ? 0LL : -1LL; });
static Reg reduced("CLNAMethod_calculateCovarianceMatrixReduced", [](Call& c) -> Val {
  return truth(onModel(c, lna)) ? 0LL : -1LL;
});
static Reg fullR("CLNAMethod_calculateCovarianceMatrixFull", [](Call& c) -> Val { onModel(c, lna); return Val(); });
static Reg resize("CLNAMethod_resizeAllMatrices", [](Call& c) -> Val {
  Obj* t = taskOf(c.self());
  Obj* m = t ? modelOfTask(t) : nullptr;
  std::vector<Obj*> ind, dep;
  Matrix link;
  if (m) splitState(m, ind, dep, link);
  size_t n = 0, all = dep.size();
  for (Obj* o : ind) if (getNum(o, "status") == 2) ++n, ++all;
  Matrix x(1, std::vector<double>(all));
  std::vector<Obj*> none(all);
  store(c.self(), "CovarianceMatrix", Matrix(all, std::vector<double>(all)), none, &x);
  for (const char* r : {"CovarianceMatrixReduced", "BMatrixReduced"})
    store(c.self(), r, Matrix(n, std::vector<double>(n)), std::vector<Obj*>(n), &x);
  return Val();
});
static Reg valid("CLNAMethod_isValidProblem", [](Call& c) -> Val { return isA(c.objArg(0), "CLNAProblem"); });
static Reg subTask("CLNAProblem_getSubTask", [](Call& c) -> Val {
  Obj* o = c.self();
  while (o && !isA(o, "CDataModel")) o = o->parent;
  if (o && truth(c.self()->vals["steadyStateRequested"]))
    for (Obj* t : taskList(o)->children) if (integer(t->vals["type"]) == 0) return t;
  return Val();
});
static Reg update("CLNATask_updateMatrices", [](Call& c) -> Val { return modelOfTask(c.self()) != nullptr; });

static Val matrix(Call& c, const std::string& name) {
  Obj* me = c.self();
  if (Obj* a = ptr(me->vals[name])) return a;
  bool ann = name.size() > 3 && name.compare(name.size() - 3, 3, "Ann") == 0;
  Obj* a = makeArray(me, ann ? name.substr(0, name.size() - 3) : name, "FloatMatrix", {0, 0}, {});
  return ann ? annotate(me, name, a, {}, {}) : a;
}
static Reg g1("CLNAMethod_getBMatrixReduced", [](Call& c) { return matrix(c, "BMatrixReduced"); });
static Reg g2("CLNAMethod_getBMatrixReducedAnn", [](Call& c) { return matrix(c, "BMatrixReducedAnn"); });
static Reg g3("CLNAMethod_getCovarianceMatrix", [](Call& c) { return matrix(c, "CovarianceMatrix"); });
static Reg g4("CLNAMethod_getCovarianceMatrixAnn", [](Call& c) { return matrix(c, "CovarianceMatrixAnn"); });
static Reg g5("CLNAMethod_getCovarianceMatrixReduced", [](Call& c) { return matrix(c, "CovarianceMatrixReduced"); });
static Reg g6("CLNAMethod_getCovarianceMatrixReducedAnn", [](Call& c) { return matrix(c, "CovarianceMatrixReducedAnn"); });
static Reg g7("CLNAMethod_getScaledBMatrixReducedAnn", [](Call& c) { return matrix(c, "scaledBMatrixReducedAnn"); });
static Reg g8("CLNAMethod_getUnscaledBMatrixReducedAnn", [](Call& c) { return matrix(c, "unscaledBMatrixReducedAnn"); });
static Reg g9("CLNAMethod_getScaledCovarianceMatrixAnn", [](Call& c) { return matrix(c, "scaledCovarianceMatrixAnn"); });
static Reg g10("CLNAMethod_getScaledCovarianceMatrixReducedAnn", [](Call& c) { return matrix(c, "scaledCovarianceMatrixReducedAnn"); });
static Reg g11("CLNAMethod_getUnscaledCovarianceMatrixAnn", [](Call& c) { return matrix(c, "unscaledCovarianceMatrixAnn"); });
static Reg g12("CLNAMethod_getUnscaledCovarianceMatrixReducedAnn", [](Call& c) {
  return matrix(c, "unscaledCovarianceMatrixReducedAnn");
});

}  // namespace wx
