// Stand-in of the native WELTAVEX engine (not the engine itself): the one infix expression evaluator,
// its renderings (display names, common names, SBML ids, C, Berkeley Madonna, XPP, MathML) and the
// CExpression handlers.
#include "model.h"

#include <cctype>
#include <algorithm>
#include <cmath>
#include <memory>

namespace wx {

namespace {
struct Node {
  char k;  // n number, r reference, t time, o operator, u unary minus, f function
  double v = 0;
  Obj* ref = nullptr;
  std::string op;
  std::vector<std::unique_ptr<Node>> a;
};
using P = std::unique_ptr<Node>;

struct Parser {
  Obj* model;
  Obj* scope;
  const std::string& s;
  size_t i = 0;
  bool ok = true;
  void ws() { while (i < s.size() && isspace((unsigned char)s[i])) ++i; }
  bool eat(char ch) { ws(); if (i < s.size() && s[i] == ch) { ++i; return true; } return false; }
  P node(char k) { P n(new Node); n->k = k; return n; }
  P bin(const std::string& op, P l, P r) { P n = node('o'); n->op = op; n->a.push_back(std::move(l)); n->a.push_back(std::move(r)); return n; }
  bool eat2(const char* t) {
    ws();
    if (s.compare(i, 2, t) != 0) return false;
    i += 2;
    return true;
  }
  P expr() {
    P l = land();
    while (eat2("||")) l = bin("||", std::move(l), land());
    return l;
  }
  P land() {
    P l = cmp();
    while (eat2("&&")) l = bin("&&", std::move(l), cmp());
    return l;
  }
  P cmp() {
    P l = sum();
    for (const char* op : {"<=", ">=", "==", "!="}) if (eat2(op)) return bin(op, std::move(l), sum());
    ws();
    if (i < s.size() && (s[i] == '<' || s[i] == '>') && (s[i] == '>' || s.compare(i, 3, "<CN") != 0)) {
      std::string op(1, s[i++]);
      return bin(op, std::move(l), sum());
    }
    return l;
  }
  P sum() {
    P l = term();
    for (;;) {
      if (eat('+')) l = bin("+", std::move(l), term());
      else if (eat('-')) l = bin("-", std::move(l), term());
      else return l;
    }
  }
  P term() {
    P l = unary();
    for (;;) {
      if (eat('*')) l = bin("*", std::move(l), unary());
      else if (eat('/')) l = bin("/", std::move(l), unary());
      else return l;
    }
  }
  P unary() {
    if (eat('-')) { P n = node('u'); n->a.push_back(unary()); return n; }
    if (s.compare(i, 2, "!=") != 0 && eat('!')) { P n = node('f'); n->op = "not"; n->a.push_back(unary()); return n; }
    if (eat('+')) return unary();
    P b = atom();
    if (eat('^')) return bin("^", std::move(b), unary());
    return b;
  }
  P fail() { ok = false; return node('n'); }
  P atom() {
    ws();
    if (i >= s.size()) return fail();
    char ch = s[i];
    if (ch == '(') { ++i; P e = expr(); if (!eat(')')) return fail(); return e; }
    if (isdigit((unsigned char)ch) || ch == '.') {
      char* end;
      double v = strtod(s.c_str() + i, &end);
      if (end == s.c_str() + i) return fail();
      i = end - s.c_str();
      P n = node('n'); n->v = v; return n;
    }
    std::string name;
    if (ch == '<') {
      size_t j = s.find('>', i);
      if (j == std::string::npos) return fail();
      name = s.substr(i + 1, j - i - 1);
      i = j + 1;
      return ref(resolveCN(model, name));
    }
    if (ch == '"') {
      size_t j = s.find('"', i + 1);
      if (j == std::string::npos) return fail();
      name = s.substr(i + 1, j - i - 1);
      i = j + 1;
      return ref(findIn(name));
    }
    if (!isalpha((unsigned char)ch) && ch != '_') return fail();
    while (i < s.size() && (isalnum((unsigned char)s[i]) || s[i] == '_')) name += s[i++];
    if (eat('(')) {
      P f = node('f'); f->op = name;
      if (!eat(')')) {
        do f->a.push_back(expr()); while (eat(','));
        if (!eat(')')) return fail();
      }
      static const std::map<std::string, int> arity = {{"exp", 1}, {"log", -1}, {"ln", 1}, {"log10", 1},
          {"sqrt", 1}, {"sin", 1}, {"cos", 1}, {"tan", 1}, {"abs", 1}, {"floor", 1}, {"ceil", 1}, {"pow", 2},
          {"min", -2}, {"max", -2}, {"not", 1}, {"and", -2}, {"or", -2}, {"piecewise", -2}};
      auto it = arity.find(name);
      if (it == arity.end() || (it->second > 0 && (int)f->a.size() != it->second) ||
          (it->second == -1 && (f->a.empty() || f->a.size() > 2)) || (it->second == -2 && f->a.empty()))
        return fail();
      return f;
    }
    if (name == "time") return node('t');
    static const std::map<std::string, double> consts = {{"pi", M_PI}, {"exponentiale", M_E}, {"true", 1},
        {"false", 0}, {"INF", INFINITY}, {"infinity", INFINITY}, {"NaN", NAN}};
    if (consts.count(name) && !findIn(name)) { P n = node('n'); n->v = consts.at(name); return n; }
    return ref(findIn(name));
  }
  Obj* findIn(const std::string& name) {
    if (scope)
      for (Obj* p : scope->lists["Parameter"]) if (p->name == name) return p;
    return findEntity(model, name);
  }
  P ref(Obj* o) { if (!o) return fail(); P n = node('r'); n->ref = o; return n; }
};

P parse(Obj* model, Obj* scope, const std::string& s) {
  Parser p{model, scope, s};
  P n = p.expr();
  p.ws();
  if (!p.ok || p.i != s.size() || s.find_first_not_of(" \t\r\n") == std::string::npos) return nullptr;
  return n;
}

double eval(const Node* n, Obj* model) {
  auto x = [&](size_t j) { return eval(n->a[j].get(), model); };
  switch (n->k) {
    case 'n': return n->v;
    case 't': return modelTime(model);
    case 'r': return valueOf(n->ref);
    case 'u': return -x(0);
    case 'o':
      switch (n->op[0]) {
        case '+': return x(0) + x(1);
        case '-': return x(0) - x(1);
        case '*': return x(0) * x(1);
        case '/': return x(0) / x(1);
        case '^': return pow(x(0), x(1));
      }
      if (n->op == "&&") return x(0) != 0 && x(1) != 0;
      if (n->op == "||") return x(0) != 0 || x(1) != 0;
      if (n->op == "<") return x(0) < x(1);
      if (n->op == ">") return x(0) > x(1);
      if (n->op == "<=") return x(0) <= x(1);
      if (n->op == ">=") return x(0) >= x(1);
      if (n->op == "==") return x(0) == x(1);
      return x(0) != x(1);
  }
  const std::string& f = n->op;
  if (f == "piecewise") {
    for (size_t j = 0; j + 1 < n->a.size(); j += 2) if (x(j + 1) != 0) return x(j);
    return n->a.size() % 2 ? x(n->a.size() - 1) : NAN;
  }
  if (f == "and" || f == "or") {
    bool r = f == "and";
    for (size_t j = 0; j < n->a.size(); ++j) r = f == "and" ? (r && x(j) != 0) : (r || x(j) != 0);
    return r;
  }
  if (f == "not") return x(0) == 0;
  if (f == "min" || f == "max") {
    double r = x(0);
    for (size_t j = 1; j < n->a.size(); ++j) r = (f == "min") ? std::min(r, x(j)) : std::max(r, x(j));
    return r;
  }
  if (f == "log" && n->a.size() == 2) return log(x(1)) / log(x(0));
  if (f == "pow") return pow(x(0), x(1));
  double v = x(0);
  if (f == "exp") return exp(v);
  if (f == "log" || f == "ln") return log(v);
  if (f == "log10") return log10(v);
  if (f == "sqrt") return sqrt(v);
  if (f == "sin") return sin(v);
  if (f == "cos") return cos(v);
  if (f == "tan") return tan(v);
  if (f == "abs") return fabs(v);
  if (f == "floor") return floor(v);
  return ceil(v);
}

std::string fmt(double v) {
  if (std::isnan(v)) return "NaN";
  if (std::isinf(v)) return v > 0 ? "INF" : "-INF";
  char b[32];
  snprintf(b, sizeof b, "%.15g", v);
  return b;
}

std::string ident(std::string s) {
  for (char& ch : s) if (!isalnum((unsigned char)ch) && ch != '_') ch = '_';
  if (s.empty() || isdigit((unsigned char)s[0])) s = "_" + s;
  return s;
}

std::string refText(Obj* o, int form) {
  if (form == 1) return "<" + cn(o) + ">";
  std::string id = getStr(o, "sBMLId");
  if (form == 0) {
    std::string d = displayName(o);
    bool plain = !d.empty() && (isalpha((unsigned char)d[0]) || d[0] == '_') && d != "time";
    for (char ch : d) plain = plain && (isalnum((unsigned char)ch) || ch == '_');
    return plain ? d : "\"" + d + "\"";
  }
  if (form >= 3 && o->parent && isA(o->parent, "CReaction")) return ident(getStr(o->parent, "sBMLId", o->parent->name) + "_" + o->name);
  return ident(id.empty() ? o->name : id);
}

int prec(const Node* n) {
  if (n->k == 'o') {
    const std::string& o = n->op;
    return o == "^" ? 3 : (o == "*" || o == "/") ? 2 : (o == "+" || o == "-") ? 1 : o == "&&" ? -1 : o == "||" ? -2 : 0;
  }
  return n->k == 'u' ? 2 : 4;
}

std::string text(const Node* n, int form) {
  auto sub = [&](size_t j, int p, bool right) {
    const Node* c = n->a[j].get();
    std::string t = text(c, form);
    int q = prec(c);
    return (q < p || (q == p && (right || p == 0) && n->op != "+" && n->op != "*")) ? "(" + t + ")" : t;
  };
  switch (n->k) {
    case 'n': return fmt(n->v);
    case 't': return form == 3 || form == 5 ? "t" : form == 4 ? "TIME" : "time";
    case 'r': return refText(n->ref, form);
    case 'u': return "-" + sub(0, 3, false);
    case 'o':
      if (n->op == "^" && form == 3) return "pow(" + text(n->a[0].get(), form) + ", " + text(n->a[1].get(), form) + ")";
      return sub(0, prec(n), n->op == "^") + " " + n->op + " " + sub(1, prec(n), n->op != "^");
  }
  std::string f = n->op;
  if (form == 3) f = f == "abs" ? "fabs" : f == "ln" ? "log" : f == "min" ? "fmin" : f == "max" ? "fmax" : f;
  if (form == 4 || form == 5) f = f == "ln" ? "log" : f;
  std::string r = f + "(";
  for (size_t j = 0; j < n->a.size(); ++j) r += (j ? ", " : "") + text(n->a[j].get(), form);
  return r + ")";
}

std::string mml(const Node* n, int depth) {
  std::string in(depth * 2, ' ');
  switch (n->k) {
    case 'n': return in + "<cn>" + fmt(n->v) + "</cn>\n";
    case 't': return in + "<csymbol encoding=\"text\" definitionURL=\"http://www.sbml.org/sbml/symbols/time\">time</csymbol>\n";
    case 'r': return in + "<ci>" + refText(n->ref, 2) + "</ci>\n";
    default: break;
  }
  static const std::map<std::string, std::string> ops = {{"+", "plus"}, {"-", "minus"}, {"*", "times"},
      {"/", "divide"}, {"^", "power"}, {"pow", "power"}, {"ln", "ln"}, {"log10", "log"}, {"sqrt", "root"},
      {"<", "lt"}, {">", "gt"}, {"<=", "leq"}, {">=", "geq"}, {"==", "eq"}, {"!=", "neq"}, {"&&", "and"}, {"||", "or"}};
  std::string op = n->k == 'u' ? "minus" : n->op;
  if (ops.count(op)) op = ops.at(op);
  std::string r = in + "<apply>\n" + in + "  <" + op + "/>\n";
  for (auto& c : n->a) r += mml(c.get(), depth + 1);
  return r + in + "</apply>\n";
}
}  // namespace

bool evaluateIn(Obj* model, Obj* scope, const std::string& infix, double& out) {
  P n = parse(model, scope, infix);
  if (!n) return false;
  out = eval(n.get(), model);
  return true;
}
bool evaluate(Obj* model, const std::string& infix, double& out) { return evaluateIn(model, nullptr, infix, out); }
bool parses(Obj* model, const std::string& infix) { return parse(model, nullptr, infix) != nullptr; }

bool rewriteIn(Obj* model, Obj* scope, const std::string& infix, int form, std::string& out) {
  P n = parse(model, scope, infix);
  if (!n) return false;
  out = text(n.get(), form);
  return true;
}
bool rewrite(Obj* model, const std::string& infix, int form, std::string& out) {
  return rewriteIn(model, nullptr, infix, form, out);
}

static void collect(const Node* n, std::vector<Obj*>& out) {
  if (n->k == 'r' && std::find(out.begin(), out.end(), n->ref) == out.end()) out.push_back(n->ref);
  for (auto& c : n->a) collect(c.get(), out);
}
std::vector<Obj*> references(Obj* model, Obj* scope, const std::string& infix) {
  std::vector<Obj*> out;
  P n = parse(model, scope, infix);
  if (n) collect(n.get(), out);
  return out;
}

std::string mathML(Obj* model, const std::string& infix) {
  P n = parse(model, nullptr, infix);
  return n ? "<math xmlns=\"http://www.w3.org/1998/Math/MathML\">\n" + mml(n.get(), 1) + "</math>" : "";
}

// ---------------------------------------------------------------- CExpression
static Obj* exprModel(Obj* e) {
  if (Obj* m = modelOf(e)) return m;
  return modelOf(ptr(e->vals["dataModel"]));
}

static Val setInfix(Call& c) {
  Obj* e = c.self();
  if (!e) return Val();
  std::string s = c.rest()[0]->s;
  e->vals["infix"] = s;
  e->vals["valid"] = parses(exprModel(e), s);
  Obj* issue = make("CIssue", truth(e->vals["valid"]) ? "Success" : "Error");
  issue->vals["success"] = truth(e->vals["valid"]);
  return issue;
}
static Reg exSetInfix("CExpression_setInfix", setInfix);
static Reg treeSetInfix("CEvaluationTree_setInfix", setInfix);

static Val compile(Call& c) {
  Obj* e = c.self();
  if (Obj* l = c.objArg(0))
    for (Obj* k : l->children) if (modelOf(k)) { e->vals["dataModel"] = root(k); break; }
  e->vals["valid"] = parses(exprModel(e), getStr(e, "infix"));
  Obj* issue = make("CIssue", truth(e->vals["valid"]) ? "Success" : "Error");
  issue->vals["success"] = truth(e->vals["valid"]);
  return issue;
}
static Reg exCompile("CExpression_compile", compile);
static Reg treeCompile("CEvaluationTree_compile", compile);

static Reg exCalc("CExpression_calcValue", [](Call& c) -> Val {
  double v;
  if (!evaluate(exprModel(c.self()), getStr(c.self(), "infix"), v)) return NAN;
  return v;
});

static Val render(Call& c, int form) {
  std::string out;
  return rewrite(exprModel(c.self()), getStr(c.self(), "infix"), form, out) ? out : getStr(c.self(), "infix");
}
static Reg exDisplay("CExpression_getDisplayString", [](Call& c) -> Val { return render(c, 0); });
static Reg exC("CExpression_getCCodeString", [](Call& c) -> Val { return render(c, 3); });
static Reg exBM("CExpression_getBerkeleyMadonnaString", [](Call& c) -> Val { return render(c, 4); });
static Reg exXPP("CExpression_getXPPString", [](Call& c) -> Val { return render(c, 5); });
static Reg exMML("CExpression_writeMathML", [](Call& c) -> Val {
  return mathML(exprModel(c.self()), getStr(c.self(), "infix"));
});
// updateInfix writes the references as common names, so that renames keep them resolvable.
static Reg exUpdate("CExpression_updateInfix", [](Call& c) -> Val {
  std::string out;
  if (!rewrite(exprModel(c.self()), getStr(c.self(), "infix"), 1, out)) return false;
  c.self()->vals["infix"] = out;
  return true;
});
static Reg exRefresh("CExpression_refresh", [](Call& c) -> Val {
  c.self()->vals["valid"] = parses(exprModel(c.self()), getStr(c.self(), "infix"));
  return Val();
});
// The initial expression: every reference to a value becomes one to the initial value.
static Reg exInitial("CExpression_createInitialExpression", [](Call& c) -> Val {
  Obj* src = c.objArg(0);
  Obj* dm = c.objArg(1);
  if (!src) { raise(ArgumentNull, "null expression", "expression"); return Val(); }
  Obj* m = modelOf(dm);
  std::string out, s = getStr(src, "infix");
  Obj* e = make("CExpression", src->name + "_initial");
  e->vals["dataModel"] = dm;
  if (m && rewrite(m, s, 1, out)) {
    for (Obj* x : entities(m)) {
      std::string from = "<" + cn(x) + ">", to = "<" + cn(sub(x, isA(x, "CMetab") ? "initialConcentrationReference" : "initialValueReference", "CDataObject")) + ">";
      for (size_t p = out.find(from); p != std::string::npos; p = out.find(from, p + to.size())) out.replace(p, from.size(), to);
    }
    s = out;
  }
  e->vals["infix"] = s;
  return e;
});

}  // namespace wx
