// Namespaces the first commit imports but never uses; they need only to exist.
namespace LineNet { }
namespace LineUtil { }
namespace LineCore.Domain { }
namespace LineCore.Infrastructure { }
namespace LineCore.Service { }
// The legacy single-line states are left out of the build; AutoStep.cs still imports their namespace.
namespace LineCore.MealStates { }
