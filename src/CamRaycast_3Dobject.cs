using UnityEngine;
using UnityEngine.EventSystems;

public class CamRaycast_3Dobject : MonoBehaviour
{
    public static bool isDoubleClick = false;

    public Camera camMain;
    public Camera camTexture;

    private bool modeDown;
    private bool modeUp;

    public Transform lastHit;

    public LayerMask maskLayerTrigger;
    public LayerMask maskLayerTours;

    float doubleClickTime = 1.0f;
    float lastClickTime = -10f;

    void Update()
    {
#if !UNITY_IOS && !UNITY_ANDROID
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1)) // down
        {
            float timeSinceLastClick = Time.time - lastClickTime;

            if (timeSinceLastClick < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = 0f;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = false;
            modeUp = true;
            suite();
        }
        else
        {
            modeUp = false;
            suite();
        }

#else

        if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Began) // down
        {
            float timeSinceLastClick = Time.time - lastClickTime;

            if (timeSinceLastClick < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = 0f;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }
        if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Ended)
        {
            isDoubleClick = false;
            modeUp = true;
            suite();
        }
        else
        {
            modeUp = false;
            suite();
        }
#endif
    }

    void suite()
    {
        StandaloneInputModuleCustom module = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>();
        PointerEventData ped = module.GetLastPointerEventDataPublic(-1);

        if (ped != null && ped.pointerEnter != null)
        {
            switch (ped.pointerEnter.name)
            {
                case "RawImageCarteVirtuelle":
                    //the mouse is over a gameObject that is name
                    RaycastHit hitNormalize;
                    Ray rayNormalize = camMain.ScreenPointToRay(Input.mousePosition);
                    
                    if (Physics.Raycast(rayNormalize, out hitNormalize, 2500))
                    {
                        Ray ray = camTexture.ViewportPointToRay(hitNormalize.textureCoord);
                        RaycastHit hit;
                        Debug.DrawRay(ray.origin, ray.direction * 2500, Color.grey, 1);
                        
                        if (Physics.Raycast(ray, out hit, 2500, maskLayerTours))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 2500, Color.red, 1);//2500
                            if (modeDown)
                            {
                                hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick);                                
                            }
                            else if (modeUp)
                            {
                                hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                            }

                            if (lastHit != hit.transform)
                            {
                                hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                            }
                            mouseExitCheck(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 2500, maskLayerTrigger))
                        {
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 2500, Color.green, 1);
                                if (modeDown)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick);
                                }
                                else if (modeUp)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                }

                                if (lastHit != hit.transform)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                }
                            }
                            mouseExitCheck(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 2500))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 2500, Color.blue, 1);
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 2500, Color.green, 1);
                                if (modeDown)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick);
                                }
                                else if (modeUp)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                }

                                if (lastHit != hit.transform)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                }
                            }
                            else if (hit.transform.GetComponent<LyokoElement>() != null)
                            {
                                if (modeDown)
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick);
                                }
                                else if (modeUp)
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                }
                                if (lastHit != hit.transform)
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                }
                            }
                            if (hit.transform.GetComponent<EasterEgg3D>() != null)
                            {
                                if (modeDown)
                                {
                                    hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick);
                                }
                            }

                            mouseExitCheck(hit, false);
                            lastHit = hit.transform;
                        }
                        else
                        {
                            mouseExitCheck(hit, true);
                        }
                        break;
                    }
                    mouseExitCheck(hitNormalize, true);
                    break;
                default:
                    break;
            }
        }
    }

    void mouseExitCheck(RaycastHit hit, bool kill)
    {
        if (lastHit != null)
        {
            if (hit.transform == null || (lastHit != hit.transform))
            {
                bool exitWorking = true;
                if(hit.transform != null)
                {
                    if (lastHit.GetComponent<Tour>() != null)
                    {
                        if (lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                        {
                            exitWorking = false;
                        }
                    }
                    if (hit.transform.gameObject.GetComponent<Tour>() != null)
                    {
                        if (hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                        {
                            exitWorking = false;
                        }
                    }
                }
                if(exitWorking)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                    }
                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
                    }
                    if (kill)
                    {
                        lastHit = null;
                    }
                }
      
            }
        }
    }
}
