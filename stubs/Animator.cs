// Stand-in for the game engine's animation module (UnityEngine.Animator and
// StateMachineBehaviour): bool and trigger parameters and the small state machine that the scene
// describes. No clips are played.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct AnimatorStateInfo { }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    /// <summary>
    /// A state is entered when the parameter of its name is true and the current state is the
    /// default one (the first) or has ended; entering uses up a trigger. An ended state goes back
    /// to the default one. A state with a length ends after that many seconds, one of length 0
    /// when its parameter turns false. Speed 0 freezes it.
    /// </summary>
    public sealed class Animator : Behaviour
    {
        sealed class State
        {
            public string name;
            public float length;
            public StateMachineBehaviour[] behaviours;
            /// <summary>Child objects the state's clip switches on while it lasts.</summary>
            public GameObject[] switchedOn;
        }

        public float speed = 1;
        readonly List<State> states = new List<State>();
        readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();
        readonly HashSet<string> triggers = new HashSet<string>();
        State current;
        float elapsed;

        /// <summary>host: adds a state; the first one added is the default one.</summary>
        public void AddState(string stateName, float length, StateMachineBehaviour[] behaviours, params GameObject[] switchedOn)
        {
            states.Add(new State { name = stateName, length = length, behaviours = behaviours, switchedOn = switchedOn });
        }

        /// <summary>host: the name of the current state.</summary>
        public string stateName => current?.name;

        public void SetBool(string parameter, bool value) => parameters[parameter] = value;

        public void SetTrigger(string parameter)
        {
            parameters[parameter] = true;
            triggers.Add(parameter);
        }

        public bool GetBool(string parameter) => parameters.TryGetValue(parameter, out bool v) && v;

        internal override void Activated()
        {
            parameters.Clear();
            triggers.Clear();
            current = null;
            foreach (var o in states.SelectMany(s => s.switchedOn)) o.SetActive(false);
        }

        internal void Step()
        {
            if (speed == 0 || states.Count == 0) return;
            if (current == null)
            {
                Enter(states[0]);
            }
            else
            {
                elapsed += Time.deltaTime * speed;
                bool ended = current != states[0] && (current.length > 0 ? elapsed >= current.length : !GetBool(current.name));
                if (ended || current == states[0])
                {
                    var next = states.Skip(1).FirstOrDefault(s => s != current && GetBool(s.name));
                    if (next != null) Enter(next);
                    else if (ended) Enter(states[0]);
                }
            }
            foreach (var b in current.behaviours) b.OnStateUpdate(this, default, 0);
        }

        void Enter(State next)
        {
            if (current != null)
            {
                foreach (var b in current.behaviours) b.OnStateExit(this, default, 0);
                foreach (var o in current.switchedOn) o.SetActive(false);
            }
            current = next;
            elapsed = 0;
            if (triggers.Remove(next.name)) parameters[next.name] = false;
            foreach (var o in next.switchedOn) o.SetActive(true);
            foreach (var b in next.behaviours) b.OnStateEnter(this, default, 0);
        }
    }
}
