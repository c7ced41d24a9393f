// Stand-in of the native WELTAVEX engine (not the engine itself): one plain object store behind the
// exported entry points that src/COPASIP.cs declares. Each native object knows its concrete type,
// its name, its parent, its children and its named values; generic rules in store.cpp give every
// entry point the behaviour its name says, and handlers registered by name do the computations.
#pragma once
#include <map>
#include <string>
#include <variant>
#include <vector>
#include <functional>

#define WX_EXPORT __attribute__((visibility("default")))

namespace wx {

struct Obj;
using Val = std::variant<std::monostate, bool, long long, double, std::string, Obj*>;

struct Obj {
  std::string type, name;
  Obj* parent = nullptr;
  std::vector<Obj*> children;                      // the elements of a container
  std::map<std::string, std::vector<Obj*>> lists;  // named lists: addX, getX(i), getNumXs ...
  std::map<std::string, Val> vals;                 // named values: setX, getX, isX ...
  long long id = 0;
  bool dead = false;
};

// The class hierarchy of the wrappers, generated from src/ with the exports.
extern const std::map<std::string, std::string> classParents;
bool isA(const std::string& type, const std::string& base);
bool isA(const Obj* o, const std::string& base);

Obj* make(const std::string& type, const std::string& name = "", Obj* parent = nullptr);
Obj* live(void* p);  // the live object at p, or nullptr
void adopt(Obj* parent, Obj* child, long long pos = -1);
void detach(Obj* o);
void destroy(Obj* o);
Obj* copyObj(const Obj* src, Obj* parent);
std::string key(const Obj* o);
std::string cn(const Obj* o);
Obj* resolveCN(Obj* from, const std::string& cn);
Obj* root(Obj* o);
std::vector<Obj*> owned(const Obj* o);      // what o owns: its elements, its own list entries and sub-objects
std::vector<Obj*> allObjects(Obj* root);      // root and all it owns, breadth-first, each once
Obj* findChild(const Obj* o, const std::string& name, const std::string& type = "");
Obj* sub(Obj* o, const std::string& value, const std::string& type);  // named sub-object, made on first use

double num(const Val& v);
long long integer(const Val& v);
bool truth(const Val& v);
std::string str(const Val& v);
Obj* ptr(const Val& v);
double getNum(const Obj* o, const std::string& k, double def = 0);
std::string getStr(const Obj* o, const std::string& k, const std::string& def = "");

enum Error { Application, Arithmetic, DivideByZero, IndexOutOfRange, InvalidCast, InvalidOperation, IO,
             NullReference, OutOfMemory, Overflow, System, Argument, ArgumentNull, ArgumentOutOfRange };
// Parks a pending exception for the wrapper to throw after the call; the first one of a call wins.
void raise(Error kind, const std::string& message, const std::string& param = "");
char* managedString(const std::string& s);
bool readFile(const std::string& path, std::string& text);
std::string dirOf(const std::string& file);  // the directory of a file, "." when it names none

struct Arg {
  char k;            // p pointer, s string, b bool, i int, u uint, d double
  std::string name;  // the argument's name at the C# call site ("self" for the wrapper's own pointer)
  void* p = nullptr;
  long long i = 0;
  double d = 0;
  std::string s;
  bool null = false;
  Val val() const;
};

struct Call {
  std::string name, cls, method, hint;
  char ret;
  std::vector<Arg> a;
  bool checks;  // whether the wrapper throws a pending exception after this call
  bool failed = false;
  Call(const char* n, char r, const char* h, bool checks);
  void add(char k, void* p, const char* n);
  void add(char k, const char* s, const char* n);
  void add(char k, unsigned int v, const char* n);
  void add(char k, int v, const char* n);
  void add(char k, double v, const char* n);
  Obj* self() const;                     // the object the method is called on
  std::vector<const Arg*> rest() const;  // the arguments but self
  const Arg* arg(const std::string& n) const;
  Obj* objArg(size_t i) const;           // the i-th argument but self, as an object
};

using Handler = std::function<Val(Call&)>;
struct Reg {
  Reg(const char* name, Handler h);  // a name is an entry point, Class_method or *_method
};
Val generic(Call& c);
Val dispatch(Call& c);

void* retPtr(const Val& v);
char* retStr(const Val& v);
unsigned int retBool(const Val& v);
long long retInt(const Val& v);
double retDouble(const Val& v);

}  // namespace wx
