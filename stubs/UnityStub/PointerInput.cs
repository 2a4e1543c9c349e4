// The stand-in's event system for the host's `click`, `hover`, `drag` and `type` commands: what Unity's EventSystem delivers
// when the pointer moves over an object and clicks it, or when text is typed into a focused InputField.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityStub
{
    public static class PointerInput
    {
        static GameObject over;

        /// <summary>The active object of that name or path (parent/child); else the active button or toggle whose label shows that text.</summary>
        public static GameObject Find(string name)
        {
            var go = Engine.FindByName(name) ?? Engine.LiveObjects(false).FirstOrDefault(g => g.GetComponent<Selectable>() != null
                && g.GetComponentsInChildren<Text>().Any(t => t.text == name));
            if (go == null) throw new ArgumentException("no active object " + name);
            return go;
        }

        /// <summary>The pointer moves onto the object: the one it leaves gets its exit, this one its enter.</summary>
        public static void Hover(GameObject go)
        {
            if (over != null && over != go && !over.destroyed)
            {
                var data = Data(over);
                foreach (var h in Handlers<IPointerExitHandler>(over)) h.OnPointerExit(data);
                Trigger(over, EventTriggerType.PointerExit, data);
            }
            if (over == go) return;
            over = go;
            Trigger(go, EventTriggerType.PointerEnter, Data(go));
        }

        /// <summary>A left click on the object: a frame in which the left button goes down (Input.GetMouseButtonDown(0)), then
        /// what the event system delivers: enter, down, up, then the click (Button, Toggle, trigger).</summary>
        public static void Click(GameObject go)
        {
            Engine.PressKey("Mouse0");
            Engine.Step();
            Hover(go);
            var data = Data(go);
            data.pointerPress = go;
            foreach (var h in Handlers<IPointerDownHandler>(go)) h.OnPointerDown(data);
            Trigger(go, EventTriggerType.PointerDown, data);
            foreach (var h in Handlers<IPointerUpHandler>(go)) h.OnPointerUp(data);
            Trigger(go, EventTriggerType.PointerUp, data);
            foreach (var c in go.GetComponents<Selectable>())
            {
                if (!c.isActiveAndEnabled || !c.interactable) continue;
                if (c is Button b) b.onClick.Invoke();
                else if (c is Toggle t) t.isOn = !t.isOn;
                else if (c is InputField f) f.ActivateInputField();
            }
            Trigger(go, EventTriggerType.PointerClick, data);
        }

        /// <summary>The pointer drags the object's Slider to that value (a slider that is not interactable does not move).</summary>
        public static void Drag(GameObject go, float value)
        {
            var slider = go.GetComponent<Slider>();
            if (slider == null || !slider.isActiveAndEnabled) throw new ArgumentException(go.name + " holds no active Slider");
            Hover(go);
            if (slider.interactable) slider.value = value;
        }

        /// <summary>The pointer presses the object, drags it by that many screen points and lets it go there: down, drag, drop,
        /// up (the handlers and the trigger's entries of each).</summary>
        public static void DragBy(GameObject go, Vector2 by)
        {
            Hover(go);
            var data = Data(go);
            data.pointerPress = go;
            foreach (var h in Handlers<IPointerDownHandler>(go)) h.OnPointerDown(data);
            Trigger(go, EventTriggerType.PointerDown, data);
            data.position = by;
            foreach (var h in Handlers<IDragHandler>(go)) h.OnDrag(data);
            Trigger(go, EventTriggerType.Drag, data);
            foreach (var h in Handlers<IDropHandler>(go)) h.OnDrop(data);
            Trigger(go, EventTriggerType.Drop, data);
            foreach (var h in Handlers<IPointerUpHandler>(go)) h.OnPointerUp(data);
            Trigger(go, EventTriggerType.PointerUp, data);
        }

        /// <summary>Text typed into the object's InputField, which has the focus.</summary>
        public static void Type(GameObject go, string text)
        {
            var field = go.GetComponent<InputField>();
            if (field == null || !field.isActiveAndEnabled) throw new ArgumentException(go.name + " holds no active InputField");
            if (field.readOnly) return;
            field.ActivateInputField();
            field.text += text;
        }

        static PointerEventData Data(GameObject go)
        {
            return new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, pointerEnter = go };
        }

        static T[] Handlers<T>(GameObject go) where T : class
        {
            return go.GetComponents<MonoBehaviour>().Where(c => c.isActiveAndEnabled).OfType<T>().ToArray();
        }

        static void Trigger(GameObject go, EventTriggerType type, BaseEventData data)
        {
            foreach (var trigger in go.GetComponents<EventTrigger>())
            {
                if (!trigger.isActiveAndEnabled) continue;
                foreach (var entry in trigger.triggers.ToList())
                    if (entry.eventID == type) entry.callback.Invoke(data);
            }
        }

        internal static void Forget() { over = null; }
    }
}
